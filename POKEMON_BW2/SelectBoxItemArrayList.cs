/*
 * Keeps name and value pairs for a selection box in an ArrayList and looks them up in either
 * direction by a linear scan that returns the first match. SetArrayList swaps in a caller's list,
 * and both lookups cast every element to SelectBoxItem.
 */
using System;

namespace POKEMON_BW2
{
    public class SelectBoxItemArrayList
    {
        /// <summary>
        /// GetArrayList returns this same reference, so callers who change it change this
        /// collection.
        /// </summary>
        private System.Collections.ArrayList list = new System.Collections.ArrayList();

        /// <summary>
        /// コンボBOXの内容追加
        /// </summary>
        /// <param name="myName">表示名</param>
        /// <param name="myValue">インデックス値</param>
        public void Add( String myName, Int32 myValue)
        {
           list.Add( new SelectBoxItem(myName, myValue));
        }

        /// <summary>
        /// 全データ返却
        /// </summary>
        /// <returns>全データ</returns>
        public System.Collections.ArrayList GetArrayList()
        {
            return list;
        }

        /// <summary>
        /// 名称から値の検索
        /// </summary>
        public int SearchByName(string name)
        {
            int i;
            for (i=0; i < list.Count; ++i) 
            {
                SelectBoxItem item = (SelectBoxItem)list[i];
                // A null name throws here. Matching is exact and case-sensitive, and with
                // duplicate names the earliest added wins.
                if( name.Equals(item.Name))
                {
                    return item.Value;
                }
            }
            // A stored value of -1 looks the same as a miss.
            return -1;
        }

        /// <summary>
        /// 値から名前の検索
        /// </summary>
        public string SearchByValue(int value)
        {
            int i;
            for (i = 0; i < list.Count; ++i)
            {
                SelectBoxItem item = (SelectBoxItem)list[i];
                if (value == item.Value)
                {
                    return item.Name;
                }
            }
            // An empty string means no item has this value.
            return String.Empty;
        }

        /// <summary>
        /// 全データセット
        /// </summary>
        public void SetArrayList(System.Collections.ArrayList arrayList)
        {
            // The passed list is used as is, not copied, so Count and the searches follow it
            // afterwards.
            list = arrayList;
        }

        /// <summary>
        /// 登録数を返却
        /// </summary>
        public Int32 Count
        {
            get
            {
                return list.Count;
            }
        }

    }
}
