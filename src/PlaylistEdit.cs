/*
 * Edits the playlist by removing, deduplicating, sorting, moving and editing entries, working
 * through base-class methods that change the stored fields and the ListBox together. Each entry
 * has parallel path, name, extension and volume values, and the sort and move routines copy all
 * four so they stay aligned. After each edit the code restores the selection and, when playback is
 * not CLOSED, moves pfd.ListNumb so it still points at the playing entry. When that entry
 * disappears, it raises MediaClose, MediaInitPlay or MediaRelease. When the list becomes empty,
 * pld.SaveProtect is cleared.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Competent_Media_Player
{
    public class PlaylistEdit : ComplexPlaylist
    {
        /// <summary>
        /// The events are invoked without a null check, so handlers must be attached before any
        /// method that raises them runs.
        /// </summary>
        public delegate bool SaveEventHandler(ListBox lb);
        public delegate void PlayEventHandler();
        public delegate void ReleaseEventHandler();
        public delegate void CloseEventHandler();

        public event SaveEventHandler FileSave;
        public event PlayEventHandler MediaInitPlay;
        public event ReleaseEventHandler MediaRelease;
        public event CloseEventHandler MediaClose;

        #region メンバフィールド

        /// <summary>
        /// メディアファイル情報に関するプロパティを提供するクラス
        /// </summary>
        private PropertyMediaFile pfd = new PropertyMediaFile();

        /// <summary>
        /// プレイリストファイル情報に関するプロパティを提供するクラス
        /// </summary>
        private PropertyPlaylist pld = new PropertyPlaylist();

        /// <summary>
        /// プレイリスト項目検索ダイアログに関する機能を提供するクラス
        /// </summary>
        private SearchItemDialog searchItemDialog1 = new SearchItemDialog();

        #endregion

        #region コンストラクタ

        /// <summary>
        /// プレイリスト編集機能を提供するクラスのインスタンスを初期化します
        /// </summary>
        public PlaylistEdit() { }

        #endregion

        #region プレイリストのリスト項目を削除する

        /// <summary>
        /// 選択中のプレイリストのリスト項目を１つ削除する
        /// </summary>
        public void RemoveSelectedItem(ListBox lBox)
        {
            // Nothing happens on an empty list.
            if (!IsEmpty())
            {
                // Kept from before the removal, because it is compared with the shrunken list to
                // tell whether the last row was removed.
                int RemovedIndex = lBox.SelectedIndex;
                int PlayingIndex = 0;
                // The path is captured before removal because the entry at RemovedIndex is gone once
                // RemoveAt runs.
                string ListPath = GetItemInfo(LISTTYPE.PATH, RemovedIndex);

                // 選択アイテムを削除する
                RemoveAt(lBox, lBox.SelectedIndex);

                // Removing the only entry leaves the list empty, so playback is closed when it is
                // not already CLOSED.
                if (IsEmpty())
                {
                    // プレイリスト操作抑制を無効にしてプレイリストを空（簡易プレイリスト）にする
                    pld.SaveProtect = false;

                    // 再生状態が停止以外の場合はメディア再生を終了する
                    if (pfd.PlayState != PLAYSTATE.CLOSED) { this.MediaClose(); }
                }
                else
                {
                    // 停止中の場合
                    if (pfd.PlayState == PLAYSTATE.CLOSED)
                    {
                        // Removing the last row leaves RemovedIndex equal to the new count. Example: 5
                        // rows, the last one (index 4) is removed, 4 remain, so the selection
                        // wraps to the top.
                        if (RemovedIndex == Count())
                        {
                            // Wraps to the top because the removed row was the last one.
                            lBox.SelectedIndex = 0;
                        }
                        else
                        {
                            // The row that followed the removed one has moved up into
                            // RemovedIndex, so the selection lands on it.
                            lBox.SelectedIndex = RemovedIndex;
                        }
                    }
                    // 再生中又は一時停止中の場合
                    else
                    {
                        // PlayingIndex is -1 when no remaining entry has the playing path. That case
                        // triggers MediaInitPlay below.
                        PlayingIndex = IndexOf(LISTTYPE.PATH, pfd.FilePath);

                        // The removed row had the playing path; any other row with the same path
                        // then takes over as the playing entry.
                        if (ListPath == pfd.FilePath)
                        {
                            // 再生中のアイテムと同じアイテムが残っている場合（先頭の０番目を含む）
                            if (PlayingIndex > -1)
                            {
                                // Example: rows A,B,A with row 0 playing; removing row 0 leaves
                                // B,A, so IndexOf finds A at 1 and both the playing index and the
                                // selection become 1.
                                pfd.ListNumb = PlayingIndex;
                                lBox.SelectedIndex = PlayingIndex;
                            }
                            else
                            {
                                // No copy of the playing path remains, so PlayingIndex is -1 and
                                // MediaInitPlay runs below. The selection keeps the old playing
                                // index, or wraps to 0 if that index is now past the end.
                                if (pfd.ListNumb == Count())
                                {
                                    lBox.SelectedIndex = 0;
                                }
                                else
                                {
                                    lBox.SelectedIndex = pfd.ListNumb;
                                }
                            }
                        }
                        else
                        {
                            // The removed row was not the playing one. The selection follows the
                            // same wrap rule, and below, ListNumb drops by one when the removed
                            // row was above it. Example: playing 3, row 1 removed, so ListNumb
                            // becomes 2.
                            if (RemovedIndex == Count())
                            {
                                lBox.SelectedIndex = 0;
                            }
                            else
                            {
                                lBox.SelectedIndex = RemovedIndex;
                            }
                        }

                        // 再生中のアイテムが無い場合はメディア再生を初期化する
                        if (PlayingIndex == -1) { this.MediaInitPlay(); }
                        // 再生中のアイテムがある場合はリスト番号を更新する
                        else
                        {
                            // 再生中以外の項目を削除し、その番号が再生中の番号より下の場合はリスト番号から１を引いて番号を調整する
                            // （再生中の項目を削除した場合は上で残った同じアイテムの番号を設定済み）
                            if (ListPath != pfd.FilePath && pfd.ListNumb > RemovedIndex) { pfd.ListNumb -= 1; }
                        }
                    }
                }
            } 
        }

        #endregion

        #region プレイリストのリスト項目を全て削除する

        /// <summary>
        /// プレイリストのリスト項目を全て削除する
        /// </summary>
        public bool ClearListBox(ListBox lBox)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty())
            {
                // An empty list only clears SaveProtect; a non-empty list is cleared without
                // touching SaveProtect or playback.
                pld.SaveProtect = false;
                return false;
            }

            // リストボックスをクリアー
            Clear(lBox);

            // Returns true only when entries were actually removed.
            return true;
        }

        #endregion

        #region プレイリストの選択した項目を除き全ての項目を削除する

        /// <summary>
        /// Keeps only the selected entry by saving its four values, clearing the list and adding
        /// the entry back, so the survivor is always index 0.
        /// </summary>
        public bool ClearExceptSelectedItem(ListBox lBox)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty()) return false;

            // Captured before Clear, because the values cannot be read once the list is emptied.
            int Index = lBox.SelectedIndex;

            string Path = GetItemInfo(LISTTYPE.PATH, Index);
            string Name = GetItemInfo(LISTTYPE.NAME, Index);
            string Exte = GetItemInfo(LISTTYPE.EXTE, Index);
            // Volume is stored as text and parsed back to an int for Add, which throws if the
            // stored text is not a number.
            int Volm = int.Parse(GetItemInfo(LISTTYPE.VOLM, Index));

            // 残す項目が再生中のアイテムでない場合はクリアーの前にメディア再生を終了する
            if (pfd.PlayState != PLAYSTATE.CLOSED && Path != pfd.FilePath) { this.MediaClose(); }

            // リストボックスをクリアー
            Clear(lBox);

            // 削除する項目以外をリスト項目へ追加
            Add(lBox, Path, Name, Exte, Volm);

            // After the rebuild, the single surviving entry is the playing file when playback
            // goes on, so the playing position becomes index 0.
            if (pfd.PlayState != PLAYSTATE.CLOSED)
            {
                // リスト番号は上の３行でプレイリストが１つのみなので必ず「０」
                pfd.ListNumb = 0;
            }

            // After the rebuild the list holds one entry, so index 0 is the only valid selection.
            lBox.SelectedIndex = 0;

            return true;
        }

        #endregion

        #region プレイリストの重複した項目を削除する

        /// <summary>
        /// Removes duplicate paths so that only the last occurrence of each path survives, then
        /// restores the playing index or the saved selection by path and name.
        /// </summary>
        public bool ClearRepeatedItem(ListBox lBox)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty()) return false;

            // Index is recomputed for each duplicate; RemovedCount counts removals in the current
            // pass and is reset after each pass.
            int Index = 0;
            int RemovedCount = 0;
            int ItemNumb = 0;
            // Refreshed after every pass because removals shorten the list.
            int AllCount = Count();

            // 初期選択状態を保存する（パス）
            string Path = GetItemInfo(LISTTYPE.PATH, lBox.SelectedIndex);

            // 初期選択状態を保存する（名称）
            string Name = GetItemInfo(LISTTYPE.NAME, lBox.SelectedIndex);

            // Reused for each position and cleared before each fill.
            List<int> ListRange = new List<int>();

            // The loop ends when ItemNumb passes the current length. Example: A,B,A,A shrinks to
            // B,A in the first pass at position 0, then B and A each match once and ItemNumb moves
            // to 2.
            while (ItemNumb < AllCount)
            {
                ListRange.Clear();
                // Collects every index that holds the same path as the row at ItemNumb, in
                // ascending order, including that row itself.
                ListRange.AddRange(IndexesOf(LISTTYPE.PATH, GetItemInfo(LISTTYPE.PATH, ItemNumb)));

                if (ListRange.Count > 1)
                {
                    for (int i = 0; i < ListRange.Count; i++)
                    {
                        // ListRange holds indexes from before this pass's removals. Each earlier
                        // removal shifts later rows up one, so RemovedCount subtracts the number
                        // removed so far. Example: A,B,A,A gives [0,2,3]. Index 0 is removed, then
                        // 2-1=1 is removed, and index 3 (now 1) is kept, leaving B,A.
                        Index = ListRange[i] - RemovedCount;

                        // Skips the last index of the group after the same shift is applied, which
                        // is how the final occurrence is kept; the Index > -1 test rejects
                        // negative results.
                        if (  !( Index == (ListRange[ListRange.Count - 1]) - RemovedCount ) & Index > -1  )
                        {
                            // リストの削除（削除する項目がリストボックスで選択されている場合は強制的にインデックスが移動する）
                            RemoveAt(lBox, Index);

                            // Each removal shifts the later indexes in ListRange up by one.
                            RemovedCount++;
                        }
                    }
                }

                // 削除があった場合は後ろの項目が詰まって来るので、同じ位置をもう一度調べる
                if (RemovedCount == 0) ItemNumb++;

                // リスト項目の総数
                AllCount = Count();

                // リストの削除によって調整された削除数をリセット
                RemovedCount = 0;
            }

            // While playing, the selection follows the playing file, found by both path and name.
            if (pfd.PlayState != PLAYSTATE.CLOSED)
            {
                pfd.ListNumb = SearchOf(pfd.FilePath, pfd.FileName);
                lBox.SelectedIndex = pfd.ListNumb;
            }
            else
            {
                // The selection returns to the row that had the same path and name before
                // deduplication, or to row 0 when no such row exists.
                lBox.SelectedIndex = (SearchOf(Path, Name) != -1) ? SearchOf(Path, Name) : 0;
            }

            return true;
        }

        #endregion

        #region 実在しないリスト項目を削除する

        /// <summary>
        /// Removes every entry whose file ExistFile reports as NOTHING. It returns true whenever
        /// the list was not empty, even if nothing was removed.
        /// </summary>
        public bool RemovedUnExistItem(ListBox lBox)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty()) return false;

            
            // The count is taken before removal, so the loop visits each original row exactly
            // once.
            int AllCount = Count();
            int RemoveCount = 0;
            // Saved before any removal so that the old selection can be reused, or wrapped, after
            // the playing entry is lost.
            int SelectedNumb = lBox.SelectedIndex;
            string Path = GetItemInfo(LISTTYPE.PATH, lBox.SelectedIndex);
            string Name = GetItemInfo(LISTTYPE.NAME, lBox.SelectedIndex);

            // リスト項目の削除を実施する
            for (int i = 0; i < AllCount; i++)
            {
                // Subtracting RemoveCount maps the original position to the current one. Example:
                // rows 0 to 3 with row 1 missing; at i=1 index 1 is removed, and at i=2 index 1 is
                // read, which is the old row 2.
                if (ExistFile(GetItemInfo(LISTTYPE.PATH, i - RemoveCount)) == EXISTTYPE.NOTHING)
                { 
                    // リストの削除（削除する項目がリストボックスで選択されている場合は強制的にインデックスが移動する）
                    RemoveAt(lBox, i - RemoveCount);

                    // Counts removals so later original positions shift up by the same amount.
                    RemoveCount++;
                }
            }

            // When not CLOSED, the playing entry is looked up again by path and name rather than
            // adjusted by index.
            if (pfd.PlayState != PLAYSTATE.CLOSED)
            {
                // 再生中のアイテムが有効な項目として残っている場合
                if (SearchOf(pfd.FilePath, pfd.FileName) > -1)
                {
                    // The playing entry survived; its new index is stored and selected.
                    pfd.ListNumb = SearchOf(pfd.FilePath, pfd.FileName);
                    lBox.SelectedIndex = pfd.ListNumb;
                }
                else
                {
                    // 再生中のアイテムが無い場合はメディア再生を解放する
                    // （再生中の項目は削除済みなので、リスト番号を無効にして音量を他の項目へ書き戻さない）
                    pfd.ListNumb = -1;
                    // ListNumb is set to -1 before the release event is raised.
                    this.MediaRelease();

                    // リストボックスのインデックスは削除前の選択位置にする（範囲外の場合は先頭、空の場合は選択なし）
                    if (Count() > 0) { lBox.SelectedIndex = (SelectedNumb < Count()) ? SelectedNumb : 0; }
                }
            }
            else
            {
                // No playback: select the previously selected entry if it survived, otherwise row
                // 0; if the list became empty, clear SaveProtect.
                if (Count() > 0)
                {
                    lBox.SelectedIndex = (SearchOf(Path, Name) != -1) ? SearchOf(Path, Name) : 0;
                }
                else
                {
                    // プレイリスト操作抑制を無効にしてプレイリストを空（簡易プレイリスト）にする
                    pld.SaveProtect = false;
                }
            }

            // The caller gets true for any non-empty list.
            return true;
        }

        #endregion

        #region プレイリストの特定のリスト項目のみを削除する

        /// <summary>
        /// Removes the entries ticked in DeleteSelectDialog. The subtraction of RemovedCount relies on
        /// dialog.GetRange returning ascending indexes.
        /// </summary>
        public void SelectRemoveItems(System.Windows.Forms.Form form, ListBox lBox)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (!IsEmpty())
            {
                // プレイリスト登録名保存
                List<string> ListNames = GetRange(LISTTYPE.NAME);

                // 削除確認・削除指定用（DeleteSelectRemoveDialog）ダイアログを表示
                DeleteSelectDialog dialog = new DeleteSelectDialog(ListNames);
                // Nothing changes unless the dialog returns OK.
                DialogResult ret = dialog.ShowDialog(form);

                // [OK]ボタンが押されるときの処理
                if (ret == DialogResult.OK)
                {
                    // 削除したい項目のインデックス番号を保存（昇順）
                    List<int> SelectIndex = dialog.GetRange();

                    // 指定した削除項目がリストボックスされた場合を考慮してあらかじめ番号退避さしておくリスト
                    List<int> ListIndex = new List<int>();

                    // リスト項目を削除することによって削除インデックスがズレる数を保存
                    int RemovedCount = 0;

                    // 削除後の再生中のリスト番号を保存
                    int PlayingNumb = 0;

                    // 再生中のリスト番号より前で削除した項目の数を保存
                    int RemovedBefore = 0;

                    // 再生中のパスを保存（再生中でなければデフォルト名）
                    // ※プレイリスト上で削除予定のパスと重複する場合がある
                    string PlayingPath = (pfd.ListNumb > -1) ? GetItemInfo(LISTTYPE.PATH, pfd.ListNumb) : ":/<null>";

                    // 選択したプレイリスト番号の削除
                    for (int i = 0; i < SelectIndex.Count; i++)
                    {
                        // Each earlier removal shifts later rows up by one. Example: indexes [1,3]
                        // remove row 1 and then row 3-1=2.
                        RemoveAt(lBox, SelectIndex[i] - RemovedCount);

                        // 再生中のリスト番号より前のアイテムを削除した場合はオフセットを１つずつ増やす
                        if (pfd.ListNumb > SelectIndex[i]) { RemovedBefore++; }

                        // RemovedCountのインクリメント
                        RemovedCount++;
                    }

                    // 指定されたアイテムが全て削除された場合
                    if (Count() == 0)
                    {
                        // プレイリスト操作抑制を無効にしてプレイリストを空（簡易プレイリスト）にする
                        pld.SaveProtect = false;

                        // 再生状態が停止以外の場合はメディア再生を終了する
                        if (pfd.PlayState != PLAYSTATE.CLOSED) { this.MediaClose(); }
                    }
                    // 再生中のアイテムが無い場合（再生中のアイテムが削除されたパターンを含む）
                    else if (IndexOf(LISTTYPE.PATH, PlayingPath) == -1)
                    {
                        // 再生中のアイテム（予定）は塵となったので、強制的に０番目（先頭）へ移動する
                        lBox.SelectedIndex = 0;
                        // No row carries the playing path any longer, so the playing index is
                        // cleared and playback is closed when it is not CLOSED.
                        pfd.ListNumb = -1;

                        // 再生状態が停止以外の場合はメディア再生を終了する
                        if (pfd.PlayState != PLAYSTATE.CLOSED) { this.MediaClose(); }

                    }
                    // 再生中のアイテムがまだあるか再生中のアイテムを削除した場合
                    else
                    {
                        // When the state is CLOSED, this branch changes neither the selection nor
                        // ListNumb.
                        if (pfd.PlayState != PLAYSTATE.CLOSED)
                        {
                            // リストボックス上で選択したインデックスの一部から合致するインデックスを抽出
                            ListIndex = IndexesOf(LISTTYPE.PATH, PlayingPath);

                            // ズレ値を考慮した再生中のリスト番号を計算
                            PlayingNumb = pfd.ListNumb - RemovedBefore;

                            // ズレ値を考慮したリスト番号が合致するインデックスに無い場合は０番目（先頭）に移動する
                            if (ListIndex.IndexOf(PlayingNumb) == -1)
                            {
                                // The shifted playing index is not among the rows that still have
                                // the playing path, so the playing row itself was removed while a
                                // copy survived elsewhere. Example: A,B,A playing 2 with row 2
                                // removed gives PlayingNumb 2 and copies only at [0], so playback
                                // is closed.
                                lBox.SelectedIndex = 0;
                                pfd.ListNumb = -1;
                                MediaClose();
                            }
                            else
                            {
                                //　番号が一致しない（再生中のアイテムを削除したため）場合は０番目（先頭）に移動する
                                if (ListIndex[ListIndex.IndexOf(PlayingNumb)] != PlayingNumb)
                                {
                                    lBox.SelectedIndex = 0;
                                    pfd.ListNumb = -1;
                                    MediaClose();
                                }
                                else
                                {
                                    // Example: playing 4 with rows 1 and 2 removed gives
                                    // RemovedBefore 2, so the playing index and the selection
                                    // become 2.
                                    pfd.ListNumb = PlayingNumb;
                                    lBox.SelectedIndex = pfd.ListNumb;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region プレイリストを整列する

        /// <summary>
        /// プレイリストを表示順・逆順の整列、またはランダムを実行する
        /// </summary>
        public bool Sort(ListBox lBox, SORTTYPE sType)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty()) return false;

            // 選択インデックスのパスとタイトルを一時的に保存
            string Path = GetItemInfo(LISTTYPE.PATH, lBox.SelectedIndex);
            // Path and name are saved so the selection can be found again after the rows are
            // reordered.
            string Name = GetItemInfo(LISTTYPE.NAME, lBox.SelectedIndex);


            // An unknown SORTTYPE leaves the order unchanged but still restores the selection
            // below.
            switch (sType)
            {
                // 表示順で整列
                case SORTTYPE.ORDER: OrderedSort(lBox);
                    break;
                // 逆順で整列
                case SORTTYPE.REVERSE: ReverseSort(lBox);
                    break;
                // ランダムで整列
                case SORTTYPE.RANDOM: RandomSort(lBox);
                    break;
            }

            // リスト全体から再生していたファイルを探し出す
            if (pfd.PlayState != PLAYSTATE.CLOSED)
            {
                // While playing, the playing file is found by path and name and becomes both the
                // playing index and the selection.
                pfd.ListNumb = SearchOf(pfd.FilePath, pfd.FileName);
                lBox.SelectedIndex = pfd.ListNumb;
            }
            // プレイリストの各項目のカーソルをクリックで合わせる
            else
            {
                // Otherwise the previously selected entry is selected at its new position.
                lBox.SelectedIndex = SearchOf(Path, Name);
            }

            return true;
        }
        
        /// <summary>
        /// プレイリストを表示順で整列する
        /// </summary>
        private void OrderedSort(ListBox lBox)
        {
            // Sorts rows by path and rebuilds the name, extension and volume lists in the same
            // order so every row keeps its four values together.
            List<string> sortedPaths = new List<string>();
            List<string> sortedNames = new List<string>();

            List<string> sortedExtes = new List<string>();
            List<string> sortedVolms = new List<string>();

            List<string> paths = new List<string>();
            List<string> names = new List<string>();
            List<string> extes = new List<string>();
            List<string> volms = new List<string>();
            
            int n = 0;

            paths.AddRange(GetRange(LISTTYPE.PATH));
            names.AddRange(GetRange(LISTTYPE.NAME));
            extes.AddRange(GetRange(LISTTYPE.EXTE));
            volms.AddRange(GetRange(LISTTYPE.VOLM));

            // プレイリストの取得
            sortedPaths.AddRange(GetRange(LISTTYPE.PATH));
            // プレイリストをパス順に昇順で整列する
            sortedPaths.Sort();

            // For each sorted path, the first row still unmatched with that path is taken and then
            // removed, so duplicates are each matched once. Example: paths c,a,c with names X,Y,Z
            // sort to a,c,c with names Y,X,Z.
            for (int i = 0; i < Count(); i++)
            {
                n = paths.IndexOf(sortedPaths[i]);

                sortedNames.Add(names[n]);
                sortedExtes.Add(extes[n]);
                sortedVolms.Add(volms[n]);

                paths.RemoveAt(n);
                names.RemoveAt(n);
                extes.RemoveAt(n);
                volms.RemoveAt(n);
            }

            // The list is rebuilt from the reordered parallel lists, replacing the old rows.
            Clear(lBox);
            AddRange(lBox, sortedPaths, sortedNames, sortedExtes, sortedVolms);
        }

        /// <summary>
        /// プレイリストを逆順に整列する
        /// </summary>
        private void ReverseSort(ListBox lBox)
        {
            List<string> paths = new List<string>();
            List<string> names = new List<string>();
            List<string> extes = new List<string>();
            List<string> volms = new List<string>();


            // Walks from the last index down to 0 (i - 1), so the new lists hold the rows in
            // reverse.
            for (int i = Count(); i > 0; i--)
            {
                paths.Add(GetItemInfo(LISTTYPE.PATH, i - 1));
                names.Add(GetItemInfo(LISTTYPE.NAME, i - 1));
                extes.Add(GetItemInfo(LISTTYPE.EXTE, i - 1));
                volms.Add(GetItemInfo(LISTTYPE.VOLM, i - 1));
            }

            // Rebuilds the list from the reversed copies.
            Clear(lBox);
            AddRange(lBox, paths, names, extes, volms);
        }

        /// <summary>
        /// プレイリストをランダムで整列する
        /// </summary>
        private void RandomSort(ListBox lBox)
        {
            List<string> paths = new List<string>();
            List<string> shuffledPaths = new List<string>();

            List<string> shuffledNames = new List<string>();
            List<string> shuffledExtes = new List<string>();
            List<string> shuffledVolms = new List<string>();
            List<string> names = new List<string>();

            List<string> extes = new List<string>();
            List<string> volms = new List<string>();
            List<string> undrawnPaths = new List<string>();

            undrawnPaths.AddRange(GetRange(LISTTYPE.PATH));
            paths.AddRange(GetRange(LISTTYPE.PATH));
            names.AddRange(GetRange(LISTTYPE.NAME));
            extes.AddRange(GetRange(LISTTYPE.EXTE));
            volms.AddRange(GetRange(LISTTYPE.VOLM));

            // A new Random is created on each call.
            System.Random rnd = new Random();
            int drawn = 0;
            int n = 0;

            for (int i = 0; i < Count(); i++)
            {
                // Draws without replacement: each pick is removed from undrawnPaths, so every path
                // appears exactly as often as it did before.
                drawn = rnd.Next(undrawnPaths.Count);

                shuffledPaths.Add(undrawnPaths[drawn]);
                undrawnPaths.RemoveAt(drawn);
            }

            for (int i = 0; i < Count(); i++)
            {
                // The other three values are matched to the shuffled paths the same way as in
                // OrderedSort; rows sharing a path keep their relative order of names.
                n = paths.IndexOf(shuffledPaths[i]);

                shuffledNames.Add(names[n]);
                shuffledExtes.Add(extes[n]);
                shuffledVolms.Add(volms[n]);

                paths.RemoveAt(n);
                names.RemoveAt(n);
                extes.RemoveAt(n);
                volms.RemoveAt(n);
            }

            // Rebuilds the list in shuffled order.
            Clear(lBox);
            AddRange(lBox, shuffledPaths, shuffledNames, shuffledExtes, shuffledVolms);
        }

        #endregion

        #region プレイリストのリスト項目を移動する

        /// <summary>
        /// ListBoxのリスト項目を上下に移動する
        /// </summary>
        public bool MoveSelectedItem(ListBox lBox, MOVETYPE mType)
        {
            // プレイリストにリスト項目が１つしか無い場合は何もしない
            if (Count() < 2) return false;

            // IndexA is the selected row and IndexB the last index, which bound the UP and DOWN
            // moves.
            int IndexA = lBox.SelectedIndex;
            int IndexB = Count() - 1;

            string Path = GetItemInfo(LISTTYPE.PATH, IndexA);
            string Name = GetItemInfo(LISTTYPE.NAME, IndexA);
            string Exte = GetItemInfo(LISTTYPE.EXTE, IndexA);

            // The volume text is parsed back to an int for Insert, which throws if it is not a
            // number.
            int Volm = int.Parse(GetItemInfo(LISTTYPE.VOLM, IndexA));

            switch (mType)
            {
                case MOVETYPE.UP:
                    // Row 0 cannot move up, so false is returned with no change.
                    if (IndexA > 0)
                    {
                        // 削除関数で選択下項目を削除する
                        RemoveAt(lBox, IndexA);

                        // 上へ１つ移動することを考慮して新しいインデックス番号を計算
                        IndexA--;
                        // 新しいインデックスに指定して項目を挿入する
                        Insert(lBox, IndexA, Path, Name, Exte, Volm);
                        // 移動した項目がカーソル位置になるようにリストボックスの選択状態を変更する
                        lBox.SelectedIndex = IndexA;
                        // 再生中のアイテムがある場合は移動した項目以外の全ての番号を交換する
                        if (pfd.PlayState != PLAYSTATE.CLOSED)
                        {
                            // 移動した項目が再生中のアイテムの場合はリスト番号のみ書き換える
                            if (pfd.FilePath == Path)
                            {
                                // The moved row has the playing path, so the playing index follows
                                // it to its new position.
                                pfd.ListNumb = IndexA;
                            }
                            // 移動した項目以外は番号を１つずらす
                            else
                            {
                                // The row that was at IndexA is pushed down by one. Example:
                                // playing 2, row 3 moves up to 2, so the playing index becomes 3.
                                if (pfd.ListNumb == IndexA) { pfd.ListNumb += 1; }
                            }
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                case MOVETYPE.DOWN:
                    if (IndexA < IndexB)
                    {
                        // 削除関数で選択下項目を削除する
                        RemoveAt(lBox, IndexA);

                        // 下へ１つ移動することを考慮して新しいインデックス番号を計算
                        IndexA++;
                        // 新しいインデックスに指定して項目を挿入する
                        Insert(lBox, IndexA, Path, Name, Exte, Volm);
                        // 移動した項目がカーソル位置になるようにリストボックスの選択状態を変更する
                        lBox.SelectedIndex = IndexA;
                        // 再生中のアイテムがある場合は移動した項目以外の全ての番号を交換する
                        if (pfd.PlayState != PLAYSTATE.CLOSED)
                        {
                            // 移動した項目が再生中のアイテムの場合はリスト番号のみ書き換える
                            if (pfd.FilePath == Path)
                            {
                                pfd.ListNumb = IndexA;
                            }
                            // 移動した項目以外は番号を１つずらす
                            else
                            {
                                // Moving down pulls the row at the new IndexA up by one. Example:
                                // playing 3, row 2 moves down to 3, so the playing index becomes
                                // 2.
                                if (pfd.ListNumb == IndexA) { pfd.ListNumb -= 1; }
                            }
                        }

                        return true;
                    }
                    else
                    {
                        return false;
                    }
                // Any other MOVETYPE changes nothing.
                default:
                    return false;
            }
        }

        #endregion

        #region プレイリストのリスト項目を任意の位置へ移動する

        /// <summary>
        /// ListBoxのリスト項目を任意の位置へ移動する
        /// </summary>
        public bool SelectMoveItem(System.Windows.Forms.Form form, ListBox lBox)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty()) return false;

            // 移動先指定用（MoveSelectDialogBox）ダイアログを表示
            MoveSelectDialog dialog = new MoveSelectDialog(lBox.SelectedIndex, GetRange(LISTTYPE.PATH), GetRange(LISTTYPE.NAME));
            // The dialog starts at the current selection and supplies InputIndex, the row to move,
            // and OutputIndex, its target.
            DialogResult ret = dialog.ShowDialog(form);

            // [OK]ボタンが押されるときの処理
            if (ret == DialogResult.OK)
            {
                // 選択リスト項目の情報の保存
                string Path = GetItemInfo(LISTTYPE.PATH, dialog.InputIndex);
                // All four values of the row at InputIndex are saved, because RemoveAt discards
                // them.
                string Name = GetItemInfo(LISTTYPE.NAME, dialog.InputIndex);
                string Exte = GetItemInfo(LISTTYPE.EXTE, dialog.InputIndex);
                int Volm = int.Parse(GetItemInfo(LISTTYPE.VOLM, dialog.InputIndex));

                // 選択項目をプレイリストから一時的に削除
                RemoveAt(lBox, dialog.InputIndex);

                // 削除していた項目を指定したリスト番号へもとに戻す
                Insert(lBox, dialog.OutputIndex, Path, Name, Exte, Volm);

                if (pfd.PlayState != PLAYSTATE.CLOSED)
                {
                    // 一時的に削除した項目が再生中のアイテムの場合
                    if (Path == pfd.FilePath)
                    {
                        // The playing row itself was moved, so its new index is OutputIndex.
                        pfd.ListNumb = dialog.OutputIndex;

                    }
                    // 一時的に削除した項目より指定したインデックスの下の場合
                    else
                    {
                        // Rows from OutputIndex up to the vacated slot shift by one, toward it.
                        // Example: moving 5 to 2 pushes a playing row 2 or 3 down by one.
                        if (pfd.ListNumb < dialog.InputIndex & pfd.ListNumb >= dialog.OutputIndex)
                        {
                            pfd.ListNumb += 1;
                        }
                        else if (pfd.ListNumb > dialog.InputIndex & pfd.ListNumb <= dialog.OutputIndex)
                        {
                            // Moving down shifts the rows after the vacated slot, up to
                            // OutputIndex, up by one. Example: moving 2 to 5 makes a playing row
                            // 3, 4 or 5 drop by one.
                            pfd.ListNumb += -1;
                        }
                    }

                    // リスト番号を設定する
                    lBox.SelectedIndex = pfd.ListNumb;
                }
                else
                {
                    // リストボックスは移動を指定した位置に移動させる
                    lBox.SelectedIndex = dialog.OutputIndex;
                }

                // The selection has been set above, to the playing row or to the moved row.
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion

        #region プレイリストのリスト項目のデータを変更する

        /// <summary>
        /// プレイリストのリスト項目のデータを変更する
        /// </summary>
        /// <remarks>
        /// ListBoxのリスト項目を操作することによって
        /// プレイリストのリスト項目を操作する
        /// </remarks>
        public bool EditSelectedItemData(System.Windows.Forms.Form form, ListBox lBox, Label label)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty()) return false;

            // The file's existence state is passed to the dialog before it is shown.
            EXISTTYPE ExistType = ExistFile(GetItemInfo(LISTTYPE.PATH, lBox.SelectedIndex));

            // 項目修正確認ダイアログを作成する
            ItemEditDialog dialog = new ItemEditDialog(ExistType);

            // 項目修正確認ダイアログの操作項目へ現在のパスを記入させる
            dialog.EditFilePath = GetItemInfo(LISTTYPE.PATH, lBox.SelectedIndex);
            // The dialog is pre-filled with the current path, name and extension of the selected
            // row.
            dialog.EditFileName = GetItemInfo(LISTTYPE.NAME, lBox.SelectedIndex);
            dialog.EditFileExte = GetItemInfo(LISTTYPE.EXTE, lBox.SelectedIndex);

            // 選択中のアイテムのファイルパスを保存
            string SelectPath = GetItemInfo(LISTTYPE.PATH, lBox.SelectedIndex);
            // The index and path are captured before the modal dialog so the edit applies to the
            // row that was selected when it opened.
            int Index = lBox.SelectedIndex;

            // 項目修正確認用（ItemEditDialogBox）ダイアログを表示
            DialogResult ret = dialog.ShowDialog(form);

            // 「OK」ボタンが押されるときの処理
            if (ret == DialogResult.OK)
            {
                // 実際のプレイリストの項目を変更する
                SetItemInfo(LISTTYPE.PATH, Index, dialog.EditFilePath);
                SetItemInfo(LISTTYPE.NAME, Index, dialog.EditFileName);
                // The ListBox shows names, so its row text is replaced to match the new name.
                lBox.Items[Index] = dialog.EditFileName;

                // 選択したアイテムが再生中のアイテムと等しい場合
                if (SelectPath == pfd.FilePath)
                {
                    // When the edited row is the playing file, the playing path and name are
                    // updated so later lookups by path and name still find it.
                    pfd.FilePath = dialog.EditFilePath;
                    pfd.FileName = dialog.EditFileName;
                }
            }

            // Returns true for a non-empty list, whether or not the dialog was confirmed.
            return true;
        }

        #endregion

        #region プレイリストのリスト項目を任意の条件下で検索し抽出項目に対してプログラムを選択操作する

        /// <summary>
        /// プレイリスト項目検索ダイアログを利用してListBoxの項目に対し任意の操作を実行する
        /// </summary>
        public bool SearchPlaylist(System.Windows.Forms.Form form,ListBox lb, Label la)
        {
            // プレイリストに１つもリスト項目が無い場合は何もしない
            if (IsEmpty()) return false;

            // The search dialog is reused and reloaded with the current paths, names and
            // extensions on each call.
            searchItemDialog1.InitializeSetting(GetRange(LISTTYPE.PATH), GetRange(LISTTYPE.NAME), GetRange(LISTTYPE.EXTE));

            if (searchItemDialog1.ShowDialog(form) == DialogResult.OK)
            {
                // The found row is selected first, so every action below works on it.
                lb.SelectedIndex = searchItemDialog1.SelectedIndex;
                // The displayed name is read for the confirmation messages.
                string fileName = lb.Items[lb.SelectedIndex].ToString();
                DialogResult result;

                // Each action except CHANGE and SAVE asks for Yes/No confirmation, with No as the
                // default button.
                switch (searchItemDialog1.searchOption)
                {
                    // 選択している項目のデータを変更する
                    case SEARCHOPT.CHANGE: this.EditSelectedItemData(form,lb,la);
                        break;

                    // 現在選択している項目を上に移動させる
                    case SEARCHOPT.MOVEUP:
                        // The top row cannot move up, so a warning is shown instead.
                        if (lb.SelectedIndex != 0)
                        {
                            result = MessageBox.Show("「" + fileName + "」を\r\n「" + lb.Items[lb.SelectedIndex - 1].ToString() + "」の\r\n上に移動させますか？",
                                "移動の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
                            if (result == DialogResult.Yes) { this.MoveSelectedItem(lb, MOVETYPE.UP); }
                        }
                        else
                        {
                            MessageBox.Show("「" + fileName + "」は\r\nプレイリストの一番上の項目なので\r\nこれ以上は上に移動できません！",
                                 "移動の失敗", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    // 現在選択している項目を下に移動させる
                    case SEARCHOPT.MOVEDOWN:
                        // The bottom row cannot move down, so a warning is shown instead.
                        if (lb.SelectedIndex != lb.Items.Count - 1)
                        {
                            result = MessageBox.Show("「" + fileName + "」を\r\n「" + lb.Items[lb.SelectedIndex + 1].ToString() + "」の\r\n下に移動させますか？",
                                "移動の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
                            if (result == DialogResult.Yes) { this.MoveSelectedItem(lb, MOVETYPE.DOWN); }
                        }
                        else
                        {
                            MessageBox.Show("「" + fileName + "」は\r\nプレイリストの一番下の項目なので\r\nこれ以上は下に移動できません！",
                                 "移動の失敗", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                    // プレイリストを保存する
                    case SEARCHOPT.SAVE: FileSave(lb);
                        // The save handler's bool result is not used here.
                        break;
                    // プレイリストから選択した項目を削除する
                    case SEARCHOPT.DELETE:
                        result = MessageBox.Show("「" + fileName + "」を\r\nプレイリストから削除しますか？",
                                "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes) { this.RemoveSelectedItem(lb); }
                        break;
                    // 選択項目以外を削除する
                    case SEARCHOPT.UNSELECT:
                        result = MessageBox.Show("「" + fileName + "」以外の\r\nプレイリストの全項目を削除しますか？",
                                "削除の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
                        if (result == DialogResult.Yes) { this.ClearExceptSelectedItem(lb); }
                        break;
                    // 現在選択している項目を再生させる
                    case SEARCHOPT.PLAY:
                        result = MessageBox.Show("「" + fileName + "」を再生させますか？",
                                "再生の確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                                MessageBoxDefaultButton.Button2);
                        // Raised after the found row has been selected.
                        if (result == DialogResult.Yes) { MediaInitPlay(); }
                        break;
                }
            }

            // Returns true for a non-empty list, even when the search dialog was cancelled.
            return true;
        }

        #endregion
    }
}
