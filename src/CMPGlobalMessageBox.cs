/*
 * Mirrors two Win32 message payloads, the WM_COPYDATA block and the volume device-broadcast
 * header, so field order must stay as declared for marshalling.
 */
using System;
using System.Xml.XPath;
using System.Windows.Forms;

using AudioTagInfo;
using AxWMPLib;
using Competent_Media_Player;


namespace Competent_Media_Player
{
	internal struct COPYDATASTRUCT
	{
		public IntPtr dwData;	// どのアプリから送信してきたか判断する番号等を入れておく
		public uint cbData;	// 送信するデータの大きさを入れる
		public IntPtr lpData;	// データへのポインタ
	}

	internal struct DEV_BROADCAST_VOLUME
	{
		public uint dbcv_size;
		public uint dbcv_devicetype;
		public uint dbcv_reserved;
		public uint dbcv_unitmask;
	}
}
