namespace Competent_Media_Player
{
	#region ◆ プレイリストプロパティクラス ◆

	/// <summary>
	/// プレイリストプロパティクラス
	/// </summary>
	public class PropertyPlaylist
	{
		#region --- 構造体 ---

		/// <summary>
		/// プレイリスト情報の構造体
		/// </summary>
		private struct listInfo
		{
			#region --- メンバ変数 ---

			/// <summary>
			/// リストファイルパス
			/// </summary>
			public static string listPath;
			/// <summary>
			/// リストファイル名
			/// </summary>
			public static string listName;
			/// <summary>
			/// リストファイル拡張子
			/// </summary>
			public static string listExte;
			/// <summary>
			/// アイテム総数
			/// </summary>
			public static int itemCount;
			/// <summary>
			/// バージョン情報
			/// </summary>
			public static string listVer;
			/// <summary>
			/// リストタイトル名
			/// </summary>
			public static string listTitle;
			/// <summary>
			/// 保存防止の有無
			/// </summary>
			public static bool saveProtect;

			#endregion
		}

		#endregion

		#region --- パブリック メソッド ---

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public PropertyPlaylist()
		{
			// The constructor clears the shared state for every holder; the title and version
			// fields have no property here.
			listInfo.listPath = "";
			listInfo.listName = "";
			listInfo.listExte = "";
			listInfo.listTitle = "";
			listInfo.listVer = "";
			listInfo.itemCount = 0;
			listInfo.saveProtect = false;
		}

		/// <summary>
		/// リストファイルパスのプロパティ用ゲッタ・セッタ
		/// </summary>
		public string ListPath
		{
			get{return listInfo.listPath;}
			set{listInfo.listPath = value;}
		}

		/// <summary>
		/// リストファイル名のプロパティ用ゲッタ・セッタ
		/// </summary>
		public string ListName
		{
			get{return listInfo.listName;}
			set{listInfo.listName = value;}
		}

		/// <summary>
		/// リストファイル拡張子のプロパティ用ゲッタ・セッタ
		/// </summary>
		public string ListExte
		{
			get{return listInfo.listExte;}
			set{listInfo.listExte = value;}
		}

		/// <summary>
		/// アイテム総数のプロパティ用ゲッタ・セッタ
		/// </summary>
		public int ItemCount
		{
			get{return listInfo.itemCount;}
			set{listInfo.itemCount = value;}
		}

		/// <summary>
		/// 保存防止のプロパティ用ゲッタ・セッタ
		/// </summary>
		public bool SaveProtect
		{
			// A plain flag; this class does not enforce any save protection.
			get{return listInfo.saveProtect;}
			set{listInfo.saveProtect = value;}
		}

		#endregion
	}

	#endregion
}
