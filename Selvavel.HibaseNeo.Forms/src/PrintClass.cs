using System;
using CalcPar = Selvavel.HibaseNeo.Models.CalculationParameter;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// 印刷用パラメータクラス
    /// </summary>
    public class PrintParameter
    {
        /// <summary>
        /// タイトル
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 印刷対象の計算パラメータ
        /// </summary>
        public CalcPar CalcParam { get; set; }
        /// <summary>
        /// 作成者
        /// </summary>
        public string BuildName { get; set; }
        /// <summary>
        /// 作成日付
        /// </summary>
        public DateTime BuildDate { get; set; }
        /// <summary>
        /// ページ印刷指定
        /// </summary>
        public bool PrintPage { get; set; }
        /// <summary>
        /// 印刷開始ページ番号
        /// </summary>
        public int BeginPage { get; set; }
        /// <summary>
        /// 見出し印刷フラグ
        /// </summary>
        public bool PrintHeader { get; set; }
        /// <summary>
        /// フッタ印刷フラグ
        /// </summary>
        public bool PrintFooter { get; set; }
        /// <summary>
        /// ユーザオプション１
        /// </summary>
        public bool Option1 { get;set;}
        /// <summary>
        /// ユーザオプション２
        /// </summary>
        public bool Option2 { get;set;}
        /// <summary>
        /// ユーザオプション３
        /// </summary>
        public bool Option3 { get;set;}
        /// <summary>
        /// 印刷画面種類フラグ(論理構成/物理構成)
        /// </summary>
        public DispState State { get; set; }
        /// <summary>
        /// リスト格子行数
        /// </summary>
        public int listCnt { get; set; }
    }

    /// <summary>
    /// オーバーレイ帳票メッセージレコードクラス
    /// </summary>
    public class OverlayRecord
    {
        /// <summary>
        /// 作成者名
        /// </summary>
        public static string BuildName { get; set; }
        /// <summary>
        /// 作成者日時
        /// </summary>
        public static DateTime BuildDate { get; set; }
        /// <summary>
        /// ページ番号
        /// </summary>
        public int Page { get; set; }
        /// <summary>
        /// 作成者名印刷フラグ
        /// </summary>
        public bool PrintName { get; set; }
        /// <summary>
        /// 作成日付印刷フラグ
        /// </summary>
        public bool PrintDate { get; set; }
        /// <summary>
        /// 頁番号印刷フラグ
        /// </summary>
        public bool PrintPage { get; set; }
    }

}
