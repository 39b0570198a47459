/*
 * 代替品: プロジェクトが呼ぶ Win32 DLL (KERNEL32 / USER32 / WINMM) の関数。
 * Mono では exe の設定ファイルの <dllmap> でこのライブラリ (libcmpwin32.so) へ向ける。
 * 文字列は Mono の既定どおり UTF-8 で受け取る。
 *   GetDriveType   : 存在するフォルダのルートなら 3 (固定ドライブ)、それ以外は 1 (ルート無し)
 *   FindWindow     : ウィンドウは見つからない (メッセンジャーは動いていない)
 *   SendMessage    : 0 を返す
 *   ShowWindow / SetForegroundWindow : 成功を返す
 *   mciSendString  : 音を出さない MCI。開いたファイルの状態を一つ持ち、RIFF WAVE と AVI の
 *                    ヘッダから長さ (と映像の大きさ) を読み、再生中は時計と速度で位置を進める。
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <time.h>

int GetDriveType(const char *root)
{
	struct stat st;
	if (root != NULL && root[0] != '\0' && stat(root, &st) == 0 && S_ISDIR(st.st_mode))
		return 3;
	return 1;
}

void *FindWindow(const char *className, const char *windowName) { return NULL; }
int SendMessage(void *hwnd, int msg, int wParam, void *lParam) { return 0; }
int ShowWindow(void *hwnd, int cmdShow) { return 1; }
int SetForegroundWindow(void *hwnd) { return 1; }

/* MCI のエラー番号 (MCIERR_BASE = 256) */
#define MCIERR_UNRECOGNIZED_COMMAND 261
#define MCIERR_INVALID_DEVICE_NAME 263
#define MCIERR_DEVICE_OPEN 265
#define MCIERR_FILE_NOT_FOUND 275
#define MCIERR_INVALID_FILE 296
#define MCIERR_OUTOFRANGE 282

static struct {
	int open, playing, paused;
	char alias[128];
	long length;            /* ミリ秒 */
	double base;            /* 最後に決めた位置 (ミリ秒) */
	double start;           /* 再生を始めた時刻 (ミリ秒) */
	long speed;             /* 1000 が等倍 */
	int width, height;
	long volume;
	int audioOn;
} dev;

static double now_ms(void)
{
	struct timespec ts;
	clock_gettime(CLOCK_MONOTONIC, &ts);
	return ts.tv_sec * 1000.0 + ts.tv_nsec / 1e6;
}

static long position(void)
{
	double pos = dev.base;
	if (dev.playing) pos += (now_ms() - dev.start) * dev.speed / 1000.0;
	return pos > dev.length ? dev.length : (long)pos;
}

static void set_position(double pos)
{
	dev.base = pos < 0 ? 0 : (pos > dev.length ? dev.length : pos);
	dev.start = now_ms();
}

static unsigned int le32(const unsigned char *p) { return p[0] | p[1] << 8 | p[2] << 16 | (unsigned int)p[3] << 24; }

/* RIFF WAVE / AVI のヘッダを読む。読めなければ 0 以外 */
static int probe(const char *path)
{
	unsigned char buf[8192];
	FILE *f = fopen(path, "rb");
	size_t n, i;
	if (f == NULL) return MCIERR_FILE_NOT_FOUND;
	n = fread(buf, 1, sizeof buf, f);
	fclose(f);
	if (n < 12 || memcmp(buf, "RIFF", 4) != 0) return MCIERR_INVALID_FILE;
	dev.width = dev.height = 0;
	if (memcmp(buf + 8, "WAVE", 4) == 0) {
		unsigned int byteRate = 0;
		for (i = 12; i + 8 <= n;) {
			unsigned int size = le32(buf + i + 4);
			if (memcmp(buf + i, "fmt ", 4) == 0 && i + 20 <= n) byteRate = le32(buf + i + 16);
			if (memcmp(buf + i, "data", 4) == 0) {
				if (byteRate == 0) return MCIERR_INVALID_FILE;
				dev.length = (long)((double)size * 1000 / byteRate);
				return 0;
			}
			i += 8 + size + (size & 1);
		}
		return MCIERR_INVALID_FILE;
	}
	if (memcmp(buf + 8, "AVI ", 4) == 0) {
		for (i = 12; i + 48 <= n; i++) {
			if (memcmp(buf + i, "avih", 4) == 0) {
				const unsigned char *h = buf + i + 8;
				dev.length = (long)((double)le32(h) * le32(h + 16) / 1000);
				dev.width = le32(h + 32);
				dev.height = le32(h + 36);
				return 0;
			}
		}
	}
	return MCIERR_INVALID_FILE;
}

static int reply(char *ret, int size, const char *text)
{
	if (ret != NULL && size > 0) {
		strncpy(ret, text, size - 1);
		ret[size - 1] = '\0';
	}
	return 0;
}

/* 次の語を取り出す ("..." はひとまとまり) */
static char *token(char **p)
{
	char *s = *p, *t;
	while (*s == ' ') s++;
	if (*s == '\0') return NULL;
	if (*s == '"') {
		t = strchr(++s, '"');
	} else {
		t = strchr(s, ' ');
	}
	if (t != NULL) *t++ = '\0'; else t = s + strlen(s);
	*p = t;
	return s;
}

int mciSendString(const char *command, char *ret, int retSize, void *callback)
{
	char line[2048], text[64], *p = line, *verb, *name, *w;
	long v[4];
	int i, err;

	if (ret != NULL && retSize > 0) ret[0] = '\0';
	strncpy(line, command, sizeof line - 1);
	line[sizeof line - 1] = '\0';
	verb = token(&p);
	name = token(&p);
	if (verb == NULL || name == NULL) return MCIERR_UNRECOGNIZED_COMMAND;

	if (strcasecmp(verb, "open") == 0) {
		char *alias = NULL;
		while ((w = token(&p)) != NULL)
			if (strcasecmp(w, "alias") == 0) alias = token(&p);
		if (alias == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
		if (dev.open) return MCIERR_DEVICE_OPEN;
		if ((err = probe(name)) != 0) return err;
		dev.open = 1;
		dev.playing = dev.paused = 0;
		strncpy(dev.alias, alias, sizeof dev.alias - 1);
		dev.speed = 1000;
		dev.volume = 1000;
		dev.audioOn = 1;
		set_position(0);
		return 0;
	}
	if (!dev.open || strcasecmp(name, dev.alias) != 0) return MCIERR_INVALID_DEVICE_NAME;

	if (strcasecmp(verb, "close") == 0) {
		memset(&dev, 0, sizeof dev);
	} else if (strcasecmp(verb, "play") == 0) {
		set_position(position());
		dev.playing = 1;
		dev.paused = 0;
	} else if (strcasecmp(verb, "pause") == 0 || strcasecmp(verb, "stop") == 0) {
		set_position(position());
		dev.paused = strcasecmp(verb, "pause") == 0;
		dev.playing = 0;
	} else if (strcasecmp(verb, "seek") == 0) {
		w = token(&p);
		if (w == NULL || strcasecmp(w, "to") != 0 || (w = token(&p)) == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
		if (strcasecmp(w, "start") == 0) set_position(0);
		else if (strcasecmp(w, "end") == 0) set_position(dev.length);
		else if (atol(w) < 0 || atol(w) > dev.length) return MCIERR_OUTOFRANGE;
		else set_position(atol(w));
		dev.playing = 0;
	} else if (strcasecmp(verb, "set") == 0) {
		w = token(&p);
		if (w == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
		if (strcasecmp(w, "speed") == 0) {
			if ((w = token(&p)) == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
			set_position(position());
			dev.speed = atol(w);
		}
		/* time format は常にミリ秒 */
	} else if (strcasecmp(verb, "setaudio") == 0) {
		w = token(&p);
		if (w == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
		if (strcasecmp(w, "off") == 0) dev.audioOn = 0;
		else if (strcasecmp(w, "on") == 0) dev.audioOn = 1;
		else {
			int both = strcasecmp(w, "volume") == 0;
			if (!both && (w = token(&p)) == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
			if ((w = token(&p)) == NULL || strcasecmp(w, "to") != 0 || (w = token(&p)) == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
			if (atol(w) < 0 || atol(w) > 1000) return MCIERR_OUTOFRANGE;
			if (both) dev.volume = atol(w);
		}
	} else if (strcasecmp(verb, "status") == 0) {
		w = token(&p);
		if (w == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
		if (strcasecmp(w, "length") == 0) snprintf(text, sizeof text, "%ld", dev.length);
		else if (strcasecmp(w, "position") == 0) snprintf(text, sizeof text, "%ld", position());
		else if (strcasecmp(w, "volume") == 0) snprintf(text, sizeof text, "%ld", dev.volume);
		else if (strcasecmp(w, "speed") == 0) snprintf(text, sizeof text, "%ld", dev.speed);
		else if (strcasecmp(w, "mode") == 0) snprintf(text, sizeof text, "%s", dev.playing ? "playing" : (dev.paused ? "paused" : "stopped"));
		else return MCIERR_UNRECOGNIZED_COMMAND;
		return reply(ret, retSize, text);
	} else if (strcasecmp(verb, "where") == 0) {
		snprintf(text, sizeof text, "0 0 %d %d", dev.width, dev.height);
		return reply(ret, retSize, text);
	} else if (strcasecmp(verb, "window") == 0 || strcasecmp(verb, "put") == 0) {
		/* 描画はしない: 映像の無いファイルでは受け付けない */
		if (dev.width == 0) return MCIERR_UNRECOGNIZED_COMMAND;
		if (strcasecmp(verb, "put") == 0) {
			token(&p);
			token(&p);
			for (i = 0; i < 4; i++) {
				if ((w = token(&p)) == NULL) return MCIERR_UNRECOGNIZED_COMMAND;
				v[i] = atol(w);
			}
		}
	} else {
		return MCIERR_UNRECOGNIZED_COMMAND;
	}
	return 0;
}
