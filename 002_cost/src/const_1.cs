/*
 * Holds shared constants, the two shop codes and the graph window's status-line messages, which
 * the graph test expects in the order MS_Start, MS_Max, MS_Change, MS_Max.
 */
namespace cost {
    internal class const_1 {
        internal const int DURING_NORMAL = 1;
        internal const int BEFORE_NORMAL = 2;
        internal const int END_NORMAL = 3;
        internal const int DURING_MAIL = 4;
        internal const int BEFORE_MAIL = 5;
        internal const int END_MAIL = 6;
        internal const int intCT = 21;
        internal const int MALL_COUNT = 2;
        /// <summary>
        /// These are the 分類 values the tests give the two shops; MALL_COUNT matches their count.
        /// </summary>
        internal string[] part = new string[] {
"1",
"2"};
        internal string MS_Start = "右のボタンからグラフを表示してください。";
        internal string MS_Max = "詳しくはグラフをダブルクリック！\u3000グラフ領域も変更できます。";
        internal string MS_Mini = "▼戻す時→グラフをダブルクリック\u3000▼印刷/コピー→グラフを右クリック";
        internal string MS_Change = "変更を反映するには再度右のボタンを押してください。グラフ領域も変更できます。";
    }
}
