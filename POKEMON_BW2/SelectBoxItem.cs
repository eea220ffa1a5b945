using System;

namespace POKEMON_BW2
{
    public class SelectBoxItem
    {
        /// <summary>
        /// コンボBOXの項目
        /// </summary>
        /// <param name="myName">表示名</param>
        /// <param name="myValue">インデックス値</param>
        public SelectBoxItem( String myName, Int32 myValue)
        {
            Name = myName;
            Value = myValue;
        }

        /// <summary>
        /// 表示名
        /// </summary>
        public String Name { get; }

        /// <summary>
        /// インデックス値
        /// </summary>
        public Int32 Value { get; }
    }
}
