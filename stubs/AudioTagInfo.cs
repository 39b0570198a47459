// 代替品: AudioTagInfo.MP3ID3TAG (外部ライブラリ) の簡易版。ID3 タグの読み取りは TagLibSharp に任せる。
using System;

namespace AudioTagInfo
{
	public static class MP3ID3TAG
	{
		public static string Title = "";
		public static string Artist = "";

		/// <summary>ID3v2 タグがあれば真を返し、曲名とアーティストを設定する</summary>
		public static bool GetID3TagV2Info(string path)
		{
			return Read(path, TagLib.TagTypes.Id3v2);
		}

		/// <summary>ID3v1 タグがあれば真を返し、曲名とアーティストを設定する</summary>
		public static bool GetID3TagV1Info(string path)
		{
			return Read(path, TagLib.TagTypes.Id3v1);
		}

		private static bool Read(string path, TagLib.TagTypes type)
		{
			Title = "";
			Artist = "";
			try
			{
				using (TagLib.File tf = TagLib.File.Create(path))
				{
					TagLib.Tag tag = tf.GetTag(type, false);
					if (tag == null) return false;
					Title = tag.Title ?? "";
					Artist = tag.FirstPerformer ?? "";
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
