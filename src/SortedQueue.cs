/*
 * Holds keys and values in two parallel lists kept at equal length, adding at the tail and
 * removing from the head, so index i always pairs kBuffer[i] with vBuffer[i].
 */
using System;
using System.Collections.Generic;

namespace Competent_Media_Player {
	/// <summary>
	/// キーと値を対で保持するキュー
	/// </summary>
	public class SortedQueue<TKey, TValue> : List<TKey> {
		/// キーのバッファ
		private List<TKey> kBuffer;
		/// 値のバッファ
		private List<TValue> vBuffer;

		/// コンストラクタ
		public SortedQueue() {
			kBuffer = new List<TKey>();
			vBuffer = new List<TValue>();
		}
		/// コンストラクタオーバーロード
		public SortedQueue(int capacity) {
			kBuffer = new List<TKey>(capacity);
			vBuffer = new List<TValue>(capacity);
		}

		/// <summary>
		/// 最後尾に要素を追加する
		/// </summary>
		public void Push(TKey eKey, TValue eValue) {
			kBuffer.Add(eKey);
			vBuffer.Add(eValue);
		}
		/// <summary>
		/// 先頭の要素を取り除く
		/// </summary>
		public void Pop() {
			// List.RemoveAt throws on an empty queue, so callers check Count first.
			kBuffer.RemoveAt(0);
			vBuffer.RemoveAt(0);
		}
		/// <summary>
		/// 値が一致する要素をすべて取り除く
		/// </summary>
		public void SearchRemove(TKey eKey, TValue eValue) {
			List<int> found = new List<int>();
			int index = -1;
			while ((index = vBuffer.IndexOf(eValue, index + 1)) != -1) found.Add(index);
			for (int r = 0; r < found.Count; r++) {
				kBuffer.RemoveAt(found[r] - r);
				vBuffer.RemoveAt(found[r] - r);
			}
		}
		/// <summary>
		/// 指定位置のキーを返す
		/// </summary>
		public TKey GetKey(int index) { return kBuffer[index]; }
		/// <summary>
		/// 指定位置の値を返す
		/// </summary>
		public TValue GetValue(int index) { return vBuffer[index]; }
		/// 先頭のキー
		public TKey TopKey { get { return kBuffer[0]; } }
		/// 先頭の値
		public TValue TopValue { get { return vBuffer[0]; } }
		/// 要素数
		public new int Count { get { return kBuffer.Count; } }
	}
}
