/*
 * Holds settings for the brace plasticity check: two flags choosing which checks run, two
 * data-path strings, a calculation software name and a SoftType. It has no logic and no defaults
 * of its own.
 */
namespace Selvavel.HibaseNeo.Models {
	public class BraceDiscussionParam {
		/// <summary>自動筋かいに対する塑性規定検討を行うか</summary>
		public bool HasBrace { get; set; }
		/// <summary>筋かいに対する塑性規定検討を行うか</summary>
		public bool HasDeviation { get; set; }
		/// <summary>筋かいの対象となる端部応力データの参照</summary>
		public string StressDataPath { get; set; }
		/// <summary>筋かいの対象となる柱頭・柱脚の復元力データの参照</summary>
		public string BraceDataPath { get; set; }
		/// <summary>筋かいの検討への対応計算ソフト名</summary>
		public string SelectedCalcSoft { get; set; }
		/// <summary>筋かいの検討への計算用データの種類</summary>
		public SoftType DiscussionSoftType { get; set; }
	}
}
