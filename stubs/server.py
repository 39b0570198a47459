#!/usr/bin/env python3
"""代替品: 製品の更新サーバーとエラー報告の受付サーバー (手に入らないため、このマシンで動かす小さな HTTP サーバー)。

  GET  /version  最新のバージョン番号 (--version-file の内容、既定は stubs/version.txt)
  POST /report   エラーの報告を受け取り、--reports のファイルに 1 件ずつ追記する
  GET  その他    --root のフォルダのファイルを返す (接続の確認と、インターネット上の項目の保存に使う)

使い方: python3 stubs/server.py [--port 8765] [--root .] [--version-file stubs/version.txt] [--reports reports.txt]
"""
import argparse, os, urllib.parse
from http.server import HTTPServer, SimpleHTTPRequestHandler

here = os.path.dirname(os.path.abspath(__file__))
parser = argparse.ArgumentParser()
parser.add_argument("--port", type=int, default=8765)
parser.add_argument("--root", default=".")
parser.add_argument("--version-file", default=os.path.join(here, "version.txt"))
parser.add_argument("--reports", default="reports.txt")
args = parser.parse_args()
reports = os.path.abspath(args.reports)
version_file = os.path.abspath(args.version_file)


class Handler(SimpleHTTPRequestHandler):
    def do_GET(self):
        if self.path == "/version":
            with open(version_file, "rb") as f:
                body = f.read()
            self.send_response(200)
            self.send_header("Content-Type", "text/plain")
            self.send_header("Content-Length", str(len(body)))
            self.end_headers()
            self.wfile.write(body)
        else:
            super().do_GET()

    def do_POST(self):
        if self.path != "/report":
            self.send_error(404)
            return
        data = self.rfile.read(int(self.headers.get("Content-Length", 0))).decode("utf-8")
        fields = urllib.parse.parse_qs(data)
        with open(reports, "a", encoding="utf-8") as f:
            f.write("version: %s\n%s\n----\n" % (fields.get("version", [""])[0], fields.get("report", [""])[0]))
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()


os.chdir(args.root)
HTTPServer(("127.0.0.1", args.port), Handler).serve_forever()
