/*
 * Keeps a playlist as four parallel string lists held in static fields of Complexlist (path, name,
 * extension, volume), alongside a ListBox that shows only the names. Each protected mutator
 * changes the ListBox and all four lists at the same index in one call, so index n means the same
 * entry everywhere. The public lookups read the lists by index or by searching one of them.
 * Because the lists are static, constructing any instance replaces them and empties the playlist
 * for every instance. ExistFile classifies a path as a local, network, removable or disc file, or
 * as an http, mms or rtsp address.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Competent_Media_Player
{
    public class ComplexPlaylist
    {
        PropertyMediaFile pfd = new PropertyMediaFile();

        #region "DllImport"
        /// <summary>
        /// Win32 call returning a drive type code for a root path; ExistFile casts the code to
        /// System.IO.DriveType, whose values match it.
        /// </summary>
        [DllImport("KERNEL32.DLL", CharSet = CharSet.Auto)]
        private static extern int GetDriveType([MarshalAs(UnmanagedType.LPTStr)]string nDrive);
        #endregion

        /// <summary>
        /// Gives all four fields fresh lists, so the playlist starts empty and entries added
        /// through an earlier instance are dropped.
        /// </summary>
        public ComplexPlaylist()
        {
            Complexlist.pathlist = new List<string>();
            Complexlist.namelist = new List<string>();
            Complexlist.extelist = new List<string>();
            Complexlist.volmlist = new List<string>();
        }

        #region "listmethod"
        /// <summary>
        /// Appends one entry; the volume is stored as its decimal string, so 80 becomes "80", and
        /// GetItemInfo with VOLM returns that string.
        /// </summary>
        protected void Add(ListBox lBox, string fPath, string fName, string fExte, int fVolm)
        {
            lBox.Items.Add(fName);
            Complexlist.pathlist.Add(fPath);
            Complexlist.namelist.Add(fName);
            Complexlist.extelist.Add(fExte);
            Complexlist.volmlist.Add(fVolm.ToString());
        }

        protected void Insert(ListBox lBox, int index, string fPath, string fName, string fExte, int fVolm)
        {
            lBox.Items.Insert(index, fName);
            Complexlist.pathlist.Insert(index, fPath);
            Complexlist.namelist.Insert(index, fName);
            Complexlist.extelist.Insert(index, fExte);
            Complexlist.volmlist.Insert(index, fVolm.ToString());
        }

        /// <summary>
        /// The ListBox gets nList and the backing lists get their own arguments, so all four lists
        /// must have equal counts to stay aligned with the ListBox.
        /// </summary>
        protected void AddRange(ListBox lBox, List<string> pList, List<string> nList, List<string> eList, List<string> vList)
        {
            lBox.Items.AddRange(nList.ToArray());
            Complexlist.pathlist.AddRange(pList);
            Complexlist.namelist.AddRange(nList);
            Complexlist.extelist.AddRange(eList);
            Complexlist.volmlist.AddRange(vList);
        }

        protected void InsertRange(ListBox lBox, int index, List<string> pList, List<string> nList, List<string> eList, List<string> vList)
        {
            // Items go in one by one at index + i so the ListBox keeps the given order; the loop
            // counts pList, so nList needs at least as many entries.
            for (int n = pList.Count, i = 0; i < n; i++)
            {
                lBox.Items.Insert(index + i, nList[i]);
            }
            Complexlist.pathlist.InsertRange(index, pList);
            Complexlist.namelist.InsertRange(index, nList);
            Complexlist.extelist.InsertRange(index, eList);
            Complexlist.volmlist.InsertRange(index, vList);
        }

        protected void RemoveAt(ListBox lBox, int index)
        {
            lBox.Items.RemoveAt(index);
            Complexlist.pathlist.RemoveAt(index);
            Complexlist.namelist.RemoveAt(index);
            Complexlist.extelist.RemoveAt(index);
            Complexlist.volmlist.RemoveAt(index);
        }

        protected void RemoveRange(ListBox lBox, int index, int count)
        {
            // Removing at the same index count times works because each removal shifts later items
            // down; index 2 with count 3 removes original items 2, 3 and 4.
            for (int n = 0; n < count; n++)
            {
                lBox.Items.RemoveAt(index);
            }
            Complexlist.pathlist.RemoveRange(index, count);
            Complexlist.namelist.RemoveRange(index, count);
            Complexlist.extelist.RemoveRange(index, count);
            Complexlist.volmlist.RemoveRange(index, count);
        }

        protected void Clear(ListBox lBox)
        {
            lBox.Items.Clear();
            Complexlist.pathlist.Clear();
            Complexlist.namelist.Clear();
            Complexlist.extelist.Clear();
            Complexlist.volmlist.Clear();
        }

        /// <summary>
        /// VOLM has no case here, so it returns -1 like a miss; matching is exact and
        /// case-sensitive.
        /// </summary>
        public int IndexOf(LISTTYPE lType, string item)
        {
            int ind = -1;
            switch (lType)
            {
                case LISTTYPE.PATH:
                    ind = Complexlist.pathlist.IndexOf(item);
                    break;
                case LISTTYPE.NAME:
                    ind = Complexlist.namelist.IndexOf(item);
                    break;
                case LISTTYPE.EXTE:
                    ind = Complexlist.extelist.IndexOf(item);
                    break;
            }
            return ind;
        }

        /// <summary>
        /// Searches from index onward, so hits before index are skipped; an index past the list end
        /// throws.
        /// </summary>
        public int IndexOf(LISTTYPE lType, string item, int index)
        {
            int ind = -1;
            switch (lType)
            {
                case LISTTYPE.PATH:
                    ind = Complexlist.pathlist.IndexOf(item, index);
                    break;
                case LISTTYPE.NAME:
                    ind = Complexlist.namelist.IndexOf(item, index);
                    break;
                case LISTTYPE.EXTE:
                    ind = Complexlist.extelist.IndexOf(item, index);
                    break;
            }
            return ind;
        }

        public List<int> IndexesOf(LISTTYPE lType, string item)
        {
            List<int> lInd = new List<int>();

            int ind = 0;

            while (true)
            {
                switch (lType)
                {
                    case LISTTYPE.PATH:
                        ind = Complexlist.pathlist.IndexOf(item, ind);
                        break;
                    case LISTTYPE.NAME:
                        ind = Complexlist.namelist.IndexOf(item, ind);
                        break;
                    case LISTTYPE.EXTE:
                        ind = Complexlist.extelist.IndexOf(item, ind);
                        break;
                    // VOLM とそれ以外は IndexOf と同じく検索せず、一致なしとする
                    default:
                        ind = -1;
                        break;
                }

                if (ind == -1) break;
                lInd.Add(ind);
                // Restarts one past the last hit; for paths [a, b, a] and item a it finds 0, then
                // 2, then nothing from 3, giving [0, 2].
                ind++;
            }

            // Callers get [-1] rather than an empty list when nothing matches, so they must check
            // the first element.
            if (lInd.Count == 0) lInd.Add(-1);

            return lInd;
        }

        /// <summary>
        /// Returns the first index whose path equals fPath and whose name equals fName, or -1 when
        /// no entry has both.
        /// </summary>
        public int SearchOf(string fPath, string fName)
        {
            int outint = -1;
            // Starting at -1 makes the first search begin at index 0.
            int ind = -1;

            List<int> lInd = new List<int>();

            while (true)
            {
                ind = Complexlist.pathlist.IndexOf(fPath, ind + 1);

                if (ind == -1) break;
                lInd.Add(ind);
            }

            for (int n = 0; n < lInd.Count; n++)
            {
                if (GetItemInfo(LISTTYPE.NAME, lInd[n]) == fName)
                {
                    outint = lInd[n];
                    break;
                }
            }

            return outint;
        }

        /// <summary>
        /// The path list count stands for the whole playlist, relying on the four lists having
        /// equal length.
        /// </summary>
        public int Count()
        {
            return Complexlist.pathlist.Count;
        }

        /// <summary>
        /// True exactly when the path list has no entries.
        /// </summary>
        public bool IsEmpty()
        {
            if (Complexlist.pathlist.Count == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// An index out of range throws; a type with no case returns null.
        /// </summary>
        public string GetItemInfo(LISTTYPE lType, int index)
        {
            string data = null;
            switch (lType)
            {
                case LISTTYPE.PATH:
                    data = Complexlist.pathlist[index].ToString();
                    break;
                case LISTTYPE.NAME:
                    data = Complexlist.namelist[index].ToString();
                    break;
                case LISTTYPE.EXTE:
                    data = Complexlist.extelist[index].ToString();
                    break;
                case LISTTYPE.VOLM:
                    data = Complexlist.volmlist[index].ToString();
                    break;
            }
            return data;
        }

        /// <summary>
        /// Only the backing list changes; setting NAME does not update the text shown in the
        /// ListBox.
        /// </summary>
        public void SetItemInfo(LISTTYPE lType, int index, string data)
        {
            switch (lType)
            {
                case LISTTYPE.PATH:
                    Complexlist.pathlist[index] = data;
                    break;
                case LISTTYPE.NAME:
                    Complexlist.namelist[index] = data;
                    break;
                case LISTTYPE.EXTE:
                    Complexlist.extelist[index] = data;
                    break;
                case LISTTYPE.VOLM:
                    Complexlist.volmlist[index] = data;
                    break;
            }
        }

        /// <summary>
        /// Returns a new list holding the whole chosen column, so changes to it do not touch the
        /// playlist; an unmatched type gives an empty list.
        /// </summary>
        public List<string> GetRange(LISTTYPE lType)
        {
            List<string> data = new List<string>();
            switch (lType)
            {
                case LISTTYPE.PATH:
                    data.AddRange(Complexlist.pathlist.GetRange(0, Count()));
                    break;
                case LISTTYPE.NAME:
                    data.AddRange(Complexlist.namelist.GetRange(0, Count()));
                    break;
                case LISTTYPE.EXTE:
                    data.AddRange(Complexlist.extelist.GetRange(0, Count()));
                    break;
                case LISTTYPE.VOLM:
                    data.AddRange(Complexlist.volmlist.GetRange(0, Count()));
                    break;
            }
            return data;
        }



        public static EXISTTYPE ExistFile(string filePath)
        {
            if (File.Exists(filePath))
            {
                // GetPathRoot turns C:\music\a.mp3 into C:\, and the drive type of that root picks
                // the category.
                DriveType dType = (DriveType)GetDriveType(Path.GetPathRoot(filePath));

                switch (dType)
                {
                    case DriveType.Fixed:
                        //ハードディスクドライブ
                        return EXISTTYPE.LOCAL;

                    case DriveType.Network:
                        //ネットワークドライブ
                        return EXISTTYPE.NETWORK;

                    case DriveType.Removable:
                        //リムーバブルドライブ
                        return EXISTTYPE.REMOVABLE;

                    // RAM disks are grouped with optical drives as DISC.
                    case DriveType.CDRom:
                    case DriveType.Ram:
                        return EXISTTYPE.DISC;

                    default:
                        //不明なドライブ
                        return EXISTTYPE.NOTHING;
                }
            }
            else
            {
                int internetInt = filePath.IndexOf("http://");
                int streamInt = filePath.IndexOf("mms://");
                int rtInt = filePath.IndexOf("rtsp://");

                if (internetInt > -1 & streamInt == -1 & rtInt == -1)
                {
                    //インターネット
                    return EXISTTYPE.INTERNET;
                }
                else if (internetInt == -1 & streamInt > -1 & rtInt == -1)
                {
                    //ストリーミング
                    return EXISTTYPE.MS_STREAM;
                }
                else if (internetInt == -1 & streamInt == -1 & rtInt > -1)
                {
                    //リアルメディアストリーミング
                    return EXISTTYPE.RT_STREAM;
                }
                else
                {
                    return EXISTTYPE.NOTHING;
                }
            }
        }
        #endregion
    }
}
