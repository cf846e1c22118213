using System;
using System.Collections.Generic;
using Selvavel.HibaseNeo.Models;

namespace Hibase
{
	public partial class Calculation
	{
		/// <summary>
		/// 表示データ格納
		/// </summary>
		/// <param name="condition">状態（長期等）</param>
		/// <param name="UltJadge">終局判定結果</param>
		/// <param name="MJudge">曲げ降伏判定結果</param>
		/// <param name="QJudge">せん断降伏判定結果</param>
		/// <param name="list">表示データ</param>
		private void getDispJudgeData(int condition, bool UltJadge,
			CalcJudge MJudge, CalcJudge QJudge,
			ref List<DispResultJudgeTbl> list)
		{
			// 0 stores only the judgement, 1 only the zone, 2 both, and -1 neither. This method
			// acts on 0 and 2.
			int GetDispData = IsGetDispData(condition, UltJadge);

			switch (GetDispData)
			{
				case 0:
				case 2:
					DispResultJudgeTbl RslDisp = default(DispResultJudgeTbl);
					RslDisp.MJudge = MJudge;
					RslDisp.QJudge = QJudge;
					list.Add(RslDisp);
					break;

				case 1:
				default:
					//表示データ格納しない
					break;
			}
		}

		/// <summary>
		/// 降伏耐力の表示データ格納
		/// </summary>
		/// <param name="calc">計算クラスのインスタンス</param>
		/// <param name="colDatum">柱終局断面情報</param>
		/// <param name="condition">状態（長期等）</param>
		/// <param name="DispDirection">表示方向</param>
		/// <param name="UltJadge">終局判定結果</param>
		/// <param name="N">軸力</param>
		/// <param name="M">曲げモーメント</param>
		/// <param name="Tu">終局ねじりモーメント</param>
		/// <param name="list">表示データ</param>
		private void getDispZoneData(Calculate calc, ColumnDatum colDatum, int condition,int DispDirection, bool UltJadge, decimal N, decimal M, decimal Tu,
			ref List<ReinforceArrangeZone> list)
		{
			// Acts on 1 and 2. IsGetDispData never returns 1, so zones are stored only when it
			// returns 2.
			int GetDispData = IsGetDispData(condition, UltJadge);

			switch (GetDispData)
			{
				case 1:
				case 2:
					//降伏エリア
					ReinforceArrangeZone RslDisp;
					RslDisp = getDZone(calc, colDatum, (ConsiderationKind)condition, DispDirection, N, M, Tu);
					list.Add(RslDisp);
					break;

				case 0:
				default:
					//表示データ格納しない
					break;
			}
		}

		/// <summary>
		/// 降伏エリア取得
		/// </summary>
		/// <param name="calc">計算クラスのインスタンス</param>
		/// <param name="colDatum">柱終局断面情報</param>
		/// <param name="condition">状態（長期等）</param>
		/// <param name="DispDirection">表示方向</param>
		/// <param name="N">軸力</param>
		/// <param name="M">曲げモーメント</param>
		/// <param name="Tu">終局ねじりモーメント</param>
		/// <returns>降伏エリア</returns>
		private ReinforceArrangeZone getDZone(Calculate calc, ColumnDatum colDatum, ConsiderationKind condition,int DispDirection, decimal N, decimal M, decimal Tu)
		{
			ReinforceArrangeZone result = 0;
			decimal DZoneN = 0.0M;
			decimal DZoneM = 0.0M;

			try
			{
				// Checked before fetching graph data, so a zero load point never reaches the ratio
				// test.
				if (Math.Abs(N) < 0.0001M && Math.Abs(M) < 0.0001M)
				{
					//零点は降伏扱い
					result = ReinforceArrangeZone.Zone2;
				}
				else
				{
					dynamic g_data = getGraphData_ControlValue(colDatum, condition);
					dynamic DZoneMN = getDZoneMN(calc, colDatum, (int)condition, DispDirection, g_data.alpha, Tu);

					DZoneN = (decimal)DZoneMN.DZoneN;
					DZoneM = (decimal)DZoneMN.DZoneM;
					// A zero DZoneN marks a degenerate boundary; then only clearly negative N
					// (below -0.0001) counts as yield, and the later division by DZoneN / DZoneM
					// is skipped.
					if (Math.Abs(DZoneN) < 0.0001M)
					{
						//Dnが0のときは異常データなのでNがマイナス領域であれば降伏している、それ以外は降伏していない
						if (N < -0.0001M)
						{
							result = ReinforceArrangeZone.Zone2;
						}
					}
					else if (Math.Abs(M) < 0.001M)
					{
						//Mが0のときは引張側の主筋本数に関係なく最大モーメントが一定であることと同意なのでNがマイナス領域であれば降伏している、それ以外は降伏していない
						if (N < 0.0M)
						{
							result = ReinforceArrangeZone.Zone2;
						}
					}
					else if (N / Math.Abs(M) < DZoneN / DZoneM)
					{
						//降伏判定
						result = ReinforceArrangeZone.Zone2;
					}
				}
			}
			catch (ArithmeticException ex)
			{
				FCalc.OutPutSystemErrLog(new string[]
					{
						"getDZone",
						"colName = " + colDatum.Column.Name,
						"N = " + N.ToString(),
						"M = " + M.ToString(),
						"DZoneN = " + DZoneN.ToString(),
						"DZoneM = " + DZoneM.ToString(),
					},
					ex
					);

				// Rethrows after logging the inputs, so callers still see the arithmetic failure.
				throw;
			}
			catch (Exception ex)
			{//想定外に例外エラー

				FCalc.OutPutSystemErrLog(new string[]
					{
						"getDZone",
						"colName = " + colDatum.Column.Name,
						"N = " + N.ToString(),
						"M = " + M.ToString(),
						"DZoneN = " + DZoneN.ToString(),
						"DZoneM = " + DZoneM.ToString(),
					},
					ex
					);

				throw;
			}

			return result;
		}

		/// <summary>
		/// 表示データ
		/// </summary>
		/// <param name="condition">状態（長期等）</param>
		/// <param name="UltJadge">終局判定フラグ</param>
		/// <returns>-1:無効値、0:判定のみ格納、1:降伏エリアのみ格納、2:両方格納</returns>
		private int IsGetDispData(int condition, bool UltJadge)
		{
			int result = -1;
			// Any condition outside Long, Short and Ultimate stays -1, so nothing is stored for
			// it.
			switch ((ConsiderationKind)condition)
			{
				case ConsiderationKind.Long:
					result = 0;
					break;

				case ConsiderationKind.Short:
					// In the short-term case the zone is stored only when the ultimate judgement
					// flag is false.
					if (UltJadge == true)
					{
						result = 0;
					}
					else
					{
						result = 2;
					}
					break;

				case ConsiderationKind.Ultimate:
					// Ultimate results are stored only when the ultimate judgement flag is true.
					if (UltJadge == true)
					{
						result = 2;
					}
					break;
			}

			return result;
		}

		/// <summary>
		/// 柱表示結果
		/// </summary>
		/// <param name="output">解析対象断面計算結果</param>
		/// <param name="list">表示判定</param>
		/// <param name="ZoneList">表示降伏エリア</param>
		/// <returns>柱表示結果有無 true:変更あり</returns>
		private bool setColumnDispResult(
			ref CalculationResult output,
			ref List<DispResultJudgeTbl> list,
			ref List<ReinforceArrangeZone> ZoneList)
		{
			//格納された値よりも大きい方が出力されることもありえる
			bool result = false;

			//表示判定
			output.DispJudgement = getDispJudge(ref list);

			//表示降伏エリア
			var higherZone = getDispRAZone(ref ZoneList);
			// Reports a change only for the zone; DispJudgement is overwritten every time without
			// affecting the return value.
			if (output.DispRAZone != higherZone)
			{
				output.DispRAZone = higherZone;
				result = true;
			}

			return result;
		}

		/// <summary>
		/// 表示判定取得
		/// </summary>
		/// <param name="list">表示判定テーブル</param>
		/// <returns>表示判定</returns>
		private DispJudge getDispJudge(ref List<DispResultJudgeTbl> list)
		{
			DispJudge result;
			int count;

			result = DispJudge.OK;    //Qu

			count = list.Count;
			for (int i = 0; i < count; i++)
			{
				// Any flexural yield wins and stops the scan, so entries after it are ignored. An
				// empty list leaves OK.
				if (list[i].MJudge == CalcJudge.NG)
				{
					result = DispJudge.NG_M;    //Mu
					break;
				}

				// A shear yield overrides an earlier OK_C as well as the initial value.
				if (list[i].QJudge == CalcJudge.NG)
				{
					result = DispJudge.NG_Q;    //不明
				}

				// Only upgrades from the initial shear result; once NG_Q has been set, a later
				// QJudge above NG does not change it. This relies on CalcJudge values above
				// NG ordering after it.
				if (result == DispJudge.OK && list[i].QJudge > CalcJudge.NG)
				{
					// Qu
					result = DispJudge.OK_C;     // Qsu
				}
			}

			return result;
		}

		/// <summary>
		/// 表示降伏範囲取得
		/// </summary>
		/// <param name="list">表示降伏エリア</param>
		/// <returns>表示降伏範囲</returns>
		private ReinforceArrangeZone getDispRAZone(ref List<ReinforceArrangeZone> list)
		{
			ReinforceArrangeZone result;
			int count;

			result = (ReinforceArrangeZone)0;

			count = list.Count;
			for (int i = 0; i < count; i++)
			{
				// Relies on the enum's numeric order, so the highest zone is taken. An empty list
				// yields zone 0.
				if (result < list[i])
				{
					result = list[i];
				}
			}

			return result;
		}

		/// <summary>
		/// CSV出力用データ取得
		/// </summary>
		/// <param name="type">考慮する状態</param>
		/// <param name="CsvResult">CSV出力用データ</param>
		/// <returns>考慮する状態のCSV出力用データ（該当なしはnull）</returns>
		private OutputCsvNMDatas getCsvResult(ConsiderationKind type, CsvNMDataResult CsvResult)
		{
			OutputCsvNMDatas result = null;

			// Any other kind returns null, so callers must handle a missing result.
			switch (type)
			{
				case ConsiderationKind.Long:
					result = CsvResult.Long;
					break;

				case ConsiderationKind.Short:
					result = CsvResult.Short;
					break;

				case ConsiderationKind.Ultimate:
					result = CsvResult.Ultimate;
					break;
			}

			return result;
		}

		/// <summary>
		/// グラフ表示データ取得
		/// </summary>
		/// <param name="type">考慮する状態</param>
		/// <param name="GraphResult">グラフ表示データ</param>
		/// <returns>考慮する状態のグラフ表示のデータ（該当なしはnull）</returns>
		private OutputGraphData getGraphResult(ConsiderationKind type, GraphDataResult GraphResult)
		{
			OutputGraphData result = null;

			switch (type)
			{
				case ConsiderationKind.Long:
					result = ((ConsiderationKindVar<OutputGraphData>)GraphResult).Long;
					break;

				case ConsiderationKind.Short:
					result = ((ConsiderationKindVar<OutputGraphData>)GraphResult).Short;
					break;

				case ConsiderationKind.Ultimate:
					result = ((ConsiderationKindVar<OutputGraphData>)GraphResult).Ultimate;
					break;
			}

			return result;
		}
	}
}
