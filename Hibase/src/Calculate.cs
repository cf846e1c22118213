/*
 * Computes the capacities of a column base for one load condition and one direction, and writes
 * each result into the HibaseOutput passed by ref. doCalcData is the entry point and branches on
 * the base type. For pin bases it runs getNT, then calcPinBaseMu, then calcN_Nratio twice, then
 * calcPinBaseQu. For other bases it runs doCalcDataSub and then calcQu. Both paths finish with the
 * moment and shear judgements. Many steps read fields that an earlier step wrote into
 * HB.OutputData, so the order of calls matters, and the fields isFirst and FormularyMu carry state
 * between the steps.
 */
using System;
using BRARERIX.Common.Utilities;
using Selvavel.HibaseNeo.Models;
using System.Collections.Generic;
using OW = BRARERIX.Common.Utilities;
using System.Linq;

namespace Hibase
{
	public partial class Calculate
	{
		/// <summary>
		/// Starts false. A caller sets it through IsFirst, and doCalcData clears it at the end of
		/// every run, so only the first run after it is set passes true to the helpers.
		/// </summary>
		private bool isFirst;
		public bool IsFirst
		{
			get { return isFirst; }
			set { isFirst = value; }
		}
		/// <summary>
		/// ベース版の最大FC(downFlag条件のもの)
		/// </summary>
		public decimal FfcMax { get; set; }

		/// <summary>
		/// Root log folder, set in the constructor to the given path plus \Log.
		/// </summary>
		private string BasePath;

		//他のログを出力するか出力しないか。
		private bool CalcDataFlg;
		private bool ErrorLogFlg;
		private bool ResponseFlg;

		//ログの階層
		private string TraceLog = @"\TraceLog";
		private string SystemErr = @"\System";

		private string CalcAll = "";
		private string CalcAll2 = "";
		private string Formulary = "";
		/// <summary>
		/// Stage marker for calcMu. It is -1 at rest, doCalcData sets it to 0, and doCalcDataSub
		/// raises 0 to 1 just before calcMu and resets it to -1 right after. So it is 1 only while
		/// calcMu runs inside a doCalcData call.
		/// </summary>
		private int FormularyMu = -1;

		/// <summary>
		/// Example: path "D:\Work" gives BasePath "D:\Work\Log". fcMax is kept in FfcMax and is not
		/// taken from any input object later.
		/// </summary>
		public Calculate(string path, bool CalcDataFlg, bool ErrorLogFlg, bool ResponseFlg, decimal fcMax)
		{
			BasePath = path + @"\Log";
			this.CalcDataFlg = CalcDataFlg;
			this.ErrorLogFlg = ErrorLogFlg;
			this.ResponseFlg = ResponseFlg;

			//データは内部だけにしておく。Inputで取るのを拒否する。
			FfcMax = fcMax;
		}

		/// <summary>
		/// 外部から呼ばれる計算処理の入口
		/// </summary>
		/// <param name="condition"></param>
		/// <param name="direction"></param>
		/// <param name="pressDir"></param>
		/// <param name="colDatum"></param>
		/// <param name="AxialForce"></param>
		/// <param name="BMoment"></param>
		/// <param name="ShearForce"></param>
		/// <param name="UltimateJadge"></param>
		/// <param name="HB"></param>
		public void doCalcData(
			int condition,
			int direction,
			int pressDir,
			ColumnDatum colDatum,
			decimal AxialForce,
			decimal BMoment,
			decimal ShearForce,
			bool UltimateJadge,
			ref HibaseOutput HB
			)
		{
			#region ...
			// Builds a single response-log line such as "doCalcData,ColumnName = C1,condition =
			// 1".
			string a = "doCalcData";
			a += ",ColumnName = " + colDatum.Column.Name;
			a += ",condition = " + condition.ToString();
			OutPutResponseLog(a);

			//一応保持しておく。変更があるか判別するため。
			decimal MomentLoad = BMoment;
			decimal ShearLoad = ShearForce;
			// VerticalLoad must be stored here, before any calculation, because calcN_Nratio reads
			// it back as the axial force Ns and calcMu receives it as its load.
			HB.OutputData.VerticalLoad = AxialForce;
			HB.OutputData.ShearForce = ShearForce;



			#endregion

			// Resetting to 0 lets doCalcDataSub tell that it was reached through this entry point
			// and switch to 1 around calcMu.
			FormularyMu = 0;

			OutPutLog_Type_Formulary1(condition, direction, colDatum, isFirst);

			#region -----計算-----
			// Pin bases use the closed-form N–T ranges below. Every other base type goes through
			// doCalcDataSub and calcQu.
			if (colDatum.Base.Method.IsPIN)
			{
				decimal Nau = 0.0M;
				decimal Tau = 0.0M;
				// Nau and Tau come back already divided by 1000. The pullout output is twice Tau,
				// and the same doubling is used for formulTbl.Tu in calcN_Nratio.
				getNT(colDatum, condition, ref Nau, ref Tau);
				HB.OutputData.Nu_ = Nau;
				HB.OutputData.Tu_ = 2.0M * Tau;
				HB.OutputData.Tu = HB.OutputData.Tu_;
				//Mu
				HB.OutputData.Mu = calcPinBaseMu(condition, direction, colDatum, AxialForce, Nau, Tau);

				// ft and quWork are passed by ref to both calcN_Nratio calls, so the second call
				// starts from what the first one left in them. calcPinBaseQu then reads N0 and
				// NRatio as the second call leaves them.
				FormularyTbl ft = new FormularyTbl();
				Calculate.WorkQuTbl quWork = new Calculate.WorkQuTbl();

				//N & N Ratio
				//調査する曲げモーメントがMinの場合
				calcN_Nratio(colDatum, MomentLoad, new decimal[] { Nau, Tau }, condition, direction, true, ref HB, ref quWork, ref ft, isFirst);
				// The zone is taken from N0 after the first call, which is the minimum-moment
				// case. Its boundaries Nau, Nau−Tau, −Tau and −2·Tau are the same thresholds used
				// by calRangeMu and calRangeQu0.
				HB.OutputData.Zone = getPinZoneString(ft.N0, new decimal[] { Nau, (Nau - Tau), -Tau, (new decimal(-2) * Tau) }, ft);

				//調査する曲げモーメントがMaxの場合
				calcN_Nratio(colDatum, MomentLoad, new decimal[] { Nau, Tau }, condition, direction, false, ref HB, ref quWork, ref ft, isFirst);

				//Qu
				HB.OutputData.Qu = calcPinBaseQu(condition, direction, colDatum, ShearLoad, ft.N0, ft.NRatio, Nau, Tau, ref HB);
			}
			else
			{
				int intDiection;
				intDiection = direction;
				// Non-pin path. IsMuMax is true, so MuMax is filled as well. CalcDataFlg is passed
				// but doCalcDataSub overwrites it with false.
				doCalcDataSub(condition, intDiection, colDatum, true, ref HB, CalcDataFlg, isFirst);

				// Both values are per-condition entries indexed by casting condition to
				// ConsiderationKind. Each is passed through ColumnDatum.Topple with direction == 1
				// as the flag, and the X component of the result is kept.
				HB.OutputData.Pu = ColumnDatum.Topple(colDatum.Base.Pu[(ConsiderationKind)condition], direction == 1).X;
				HB.OutputData.master_min_qc_aQab = ColumnDatum.Topple(colDatum.Base.master_min_qc_aQab[(ConsiderationKind)condition], direction == 1).X;

				HB.OutputData.Qu = calcQu(condition, direction, MomentLoad, colDatum, ref HB, false, isFirst);
			}
			#endregion

			// The judgements use the loads as received, MomentLoad and ShearForce, not any value
			// recomputed above.
			HB.OutputData.JudgeM = getJudgeM(condition, MomentLoad, UltimateJadge, ref HB);
			HB.OutputData.JudgeQ = getJudgeQ(condition, ShearForce, colDatum, ref HB);

			OutPutLog_doCalcData(condition, colDatum, ref HB, isFirst);

			// Cleared last so that every helper in this run, including the final log, still sees
			// the flag as it was on entry.
			isFirst = false;
		}

		/// <summary>
		/// PIN用のNT値を求める
		/// </summary>
		/// <param name="colDatum"></param>
		/// <param name="condition"></param>
		/// <param name="Nau"></param>
		/// <param name="Tau"></param>
		public void getNT(ColumnDatum colDatum, int condition, ref decimal Nau, ref decimal Tau)
		{
			// coef doubles Tau for base names starting with "PH" and is 1 otherwise. A name
			// shorter than two characters makes Substring throw.
			decimal coef = 0.0M;
			if (colDatum.Base.Name.Substring(0, 2).Equals("PH"))
			{
				coef = 2M;
			}
			else
			{
				coef = 1M;
			}
			// Nau uses factors 1/3, 2/3 and 0.85 for Long, Short and Ultimate. Tau divides by 9, 6
			// and 4, with 1.15 in the first two. Any other condition leaves both at 0. (int)
			// truncates Fc, so 22.5 becomes 22. Example for Long: alpha 1, Amo 30000, Fc 24 gives
			// 240000, which becomes 240 after the division below.
			switch ((ConsiderationKind)condition)
			{
				//稀
				case ConsiderationKind.Long:
					Nau = (colDatum.PinBase.alpha * 1M / 3M * colDatum.PinBase.Amo * (int)colDatum.Base.Fc);
					Tau = (coef * 1.15M / 9M * colDatum.PinBase.E1 * colDatum.PinBase.t.DecimalPow(2) * colDatum.PinBase.bF / colDatum.PinBase.l);
					break;
				//中
				case ConsiderationKind.Short:
					Nau = (colDatum.PinBase.alpha * 2M / 3M * colDatum.PinBase.Amo * (int)colDatum.Base.Fc);
					Tau = (coef * 1.15M / 6M * colDatum.PinBase.E1 * colDatum.PinBase.t.DecimalPow(2) * colDatum.PinBase.bF / colDatum.PinBase.l);
					break;
				//短
				case ConsiderationKind.Ultimate:
					Nau = (colDatum.PinBase.alpha * 0.85M * colDatum.PinBase.Amo * (int)colDatum.Base.Fc);
					Tau = (coef * colDatum.PinBase.E1 * colDatum.PinBase.t.DecimalPow(2) / 4M * colDatum.PinBase.bF / colDatum.PinBase.l);
					break;

			}
			Nau = Nau / 1000M;
			Tau = Tau / 1000M;
		}

		/// <summary>
		/// N & N Ratioを求め、Qa0を求めるまで計算する
		/// </summary>
		/// <param name="colDatum"></param>
		/// <param name="MomentLoad"></param>
		/// <param name="NT"></param>
		/// <param name="condition"></param>
		/// <param name="direction"></param>
		/// <param name="initFlg"></param>
		/// <param name="HB"></param>
		/// <param name="workQuTbl"></param>
		/// <param name="formulTbl"></param>
		private void calcN_Nratio(ColumnDatum colDatum, decimal MomentLoad, decimal[] NT, int condition, int direction, bool initFlg, ref HibaseOutput HB, ref Calculate.WorkQuTbl workQuTbl, ref FormularyTbl formulTbl, bool isFirst)
		{
			//調査する曲げモーメント値
			workQuTbl.Moment1 = MomentLoad;
			// Both moment slots get the same load. formulTbl.Ma copies HB.OutputData.Mu, so Mu
			// must already be set, as doCalcData does with calcPinBaseMu before calling here.
			workQuTbl.Moment = MomentLoad;

			//計算移行への変数セット
			//軸力
			formulTbl.Ns = HB.OutputData.VerticalLoad;
			//曲げ耐力
			formulTbl.Ma = HB.OutputData.Mu;
			//偏心距離
			formulTbl.E = 0M;
			//Lo
			formulTbl.Nu = NT[0];
			formulTbl.Tu = 2.0M * NT[1];

			// initFlg is true for the minimum-moment call and false for the maximum-moment call.
			// The final flag false is fixed for this pin path.
			getN0_NRatio_calcQu(colDatum, condition, direction, initFlg, ref HB, ref workQuTbl, ref formulTbl, false, isFirst);
		}

		/// <summary>
		/// PINNSベースの横力を計算する
		/// </summary>
		/// <param name="colDatum"></param>
		/// <param name="N0"></param>
		/// <param name="NRatio"></param>
		/// <param name="HB"></param>
		decimal calcPinBaseQu(int condition, int direction, ColumnDatum colDatum, decimal ShearForce, decimal N0, decimal NRatio, decimal Nau, decimal Tau, ref HibaseOutput HB)
		{
			// Qau0 comes from the N0 range, and Qau1 and Qau2 come from the slab geometry. getQu
			// picks the combination, and all three parts are also stored for output.
			decimal Qau0 = 0.0M;
			Qau0 = calRangeQu0(N0, NRatio, Nau, Tau);
			decimal Qau1 = 0.0M;
			decimal Qau2 = 0.0M;
			calcQau(condition, direction, colDatum, out Qau1, out Qau2);

			decimal Qu = getQu(condition, direction, colDatum, ShearForce, Qau0, Qau1, Qau2, ref HB);

			HB.OutputData.Qu0 = Qau0;
			HB.OutputData.Qu1 = Qau1;
			HB.OutputData.Qu2 = Qau2;

			return Qu;

		}

		/// <summary>
		/// Qu0、Qu1、Qu2から最終の最終結果を求める
		/// </summary>
		/// <param name="Qau0"></param>
		/// <param name="cQau1"></param>
		/// <param name="cQau2"></param>
		private decimal getQu(int condition, int direction, ColumnDatum colDatum, decimal ShearForce, decimal Qau0, decimal cQau1, decimal cQau2, ref HibaseOutput HB)
		{
			// CalFormulaQu records the chosen formula: 0 for Qau0 alone, 3 for Qau0+Qau1, and 4
			// for Qau0+Qau2. It is set to 0 first, so a direction other than 0 or 1 returns 0 with
			// code 0.
			decimal QuResult = 0.0m;
			if (colDatum.CalcParam.EmbeddedSlab == true)
			{
				HB.OutputData.CalFormulaQu = 0;   //計算式埋込
				switch (direction)
				{
					case 0:
						// Direction 0 checks the X flag that matches the sign of the shear. For
						// example, ShearForce −10 with EffectiveXMinus true gives Qau0+Qau2. If
						// the matching flag is off, any one of the four flags gives Qau0+Qau1.
						// Zero shear always gives Qau0.
						if ((ShearForce > 0M && colDatum.CalcParam.EffectiveXPlus) || (ShearForce < 0M && colDatum.CalcParam.EffectiveXMinus))
						{
							QuResult = Qau0 + cQau2; //式(4)
							HB.OutputData.CalFormulaQu = 4; //計算式③
						}
						else if (ShearForce != 0)
						{
							if (colDatum.CalcParam.EffectiveXPlus || colDatum.CalcParam.EffectiveXMinus || colDatum.CalcParam.EffectiveYPlus || colDatum.CalcParam.EffectiveYMinus)
							{
								QuResult = Qau0 + cQau1;   //式(3)
								HB.OutputData.CalFormulaQu = 3; //計算式②
							}
							else
							{
								QuResult = Qau0;   //式(2)
								HB.OutputData.CalFormulaQu = 0; //計算式①
							}

						}
						else
						{
							QuResult = Qau0;   //式(2)
							HB.OutputData.CalFormulaQu = 0; //計算式①
						}
						break;
					case 1:

						// Same rule as direction 0, but the signed check uses the Y flags. The
						// fallback still accepts any of the four flags.
						if ((ShearForce > 0M && colDatum.CalcParam.EffectiveYPlus) || (ShearForce < 0M && colDatum.CalcParam.EffectiveYMinus))
						{
							QuResult = Qau0 + cQau2; //式(4)
							HB.OutputData.CalFormulaQu = 4;  //計算式③
						}
						else if (ShearForce != 0)
						{
							if (colDatum.CalcParam.EffectiveXPlus || colDatum.CalcParam.EffectiveXMinus || colDatum.CalcParam.EffectiveYPlus || colDatum.CalcParam.EffectiveYMinus)
							{
								QuResult = Qau0 + cQau1;   //式(3)
								HB.OutputData.CalFormulaQu = 3; //計算式②
							}
							else
							{
								QuResult = Qau0;   //式(2)
								HB.OutputData.CalFormulaQu = 0; //計算式①
							}

						}
						else
						{
							QuResult = Qau0;   //式(2)
							HB.OutputData.CalFormulaQu = 0; //計算式①
						}
						break;
				}
			}
			else
			{
				QuResult = Qau0;   //式(2)
				HB.OutputData.CalFormulaQu = 0; //計算式①
			}

			return QuResult;
		}

		/// <summary>
		/// Computes the two slab contributions cQau1 and cQau2 for getQu. It also writes Ac back
		/// into colDatum.PinBase as a side effect.
		/// </summary>
		private void calcQau(int condition, int direction, ColumnDatum colDatum, out decimal cQau1, out decimal cQau2)
		{
			//各データ取得
			decimal Fc = (decimal)colDatum.CalcParam.SlabFc;
			decimal F1 = 0.0M;
			decimal F2 = 0.0M;
			decimal B1 = 0.0M;	//柱幅
			decimal B2 = 0.0M;	//スラブ幅
			decimal Lt = colDatum.PinBase.t;

			// Lm is the thickness t plus twice tm. For example, t 30 and tm 50 give 130.
			decimal Lm =
				colDatum.PinBase.t
				+ (
					2.0M
					* colDatum.PinBase.tm
				)
			;

			// An X-direction force uses the Y widths and a Y-direction force uses the X widths.
			// Any other direction leaves B1 at 0, and the division in cQau2 then throws
			// DivideByZeroException.
			switch (direction)
			{
				//地震方向X
				case 0:
					B1 = colDatum.PinBase.B1Y;
					B2 = colDatum.PinBase.B2Y;
					break;
				//地震方向Y
				case 1:
					B1 = colDatum.PinBase.B1X;
					B2 = colDatum.PinBase.B2X;
					break;
			}

			colDatum.PinBase.Ac = Lm * B2;
			// F1 and F2 are 1/3 for Long, 2/3 for Short, and 0.8 and 0.85 for Ultimate. Any other
			// condition leaves both at 0, and then both results are 0.
			switch ((ConsiderationKind)condition)
			{
				//稀
				case ConsiderationKind.Long:
					F1 = 0.3333333333333333333333333333M;
					F2 = 0.3333333333333333333333333333M;
					break;
				//中
				case ConsiderationKind.Short:
					F1 = 0.6666666666666666666666666667M;
					F2 = 0.6666666666666666666666666667M;
					break;
				//短
				case ConsiderationKind.Ultimate:
					F1 = new decimal(0.8);
					F2 = new decimal(0.85);
					break;
			}

			// Example for Ultimate: Fc 25 gives sqrt 5, so 0.31·0.8·5 is 1.24. With Ac = 130·400 =
			// 52000, the result is 1.24·52000/1000 = 64.48.
			cQau1 = (
				new decimal(0.31)
				* F1
				* Fc.DecimalSqrt()
				* colDatum.PinBase.Ac   //Ac = Lm * B2;
				/ 1000
			);

			// The area ratio (B2·Lm)/(B1·Lt) is square-rooted before it is scaled by F2·Fc·B1·Lt,
			// and the whole result is divided by 1000.
			cQau2 = (
				F2
				* Fc
				* (
					(
						B2
						* Lm
					)
					/
					(
						B1
						* Lt
					)
				).DecimalSqrt()
				* B1
				* Lt
				/ 1000
			);
		}

		/// <summary>
		/// 調査範囲を割り出しQu0を求める
		/// </summary>
		/// <param name="N0"></param>
		/// <param name="NRatio"></param>
		/// <param name="Nau"></param>
		/// <param name="Tau"></param>
		private decimal calRangeQu0(decimal N0, decimal NRatio, decimal Nau, decimal Tau)
		{
			//調査値を求める
			decimal Qau0 = 0.0M;
			// Example with Nau 240, Tau 20 and NRatio 1. N0 230 lies above 220, so the result is
			// 0.2·240 = 48. N0 0 gives 0.2·(0+20) = 4. N0 −30 and anything above 240 give 0.
			if (N0 > Nau)
			{
				Qau0 = 0.0M;
			}
			else if (N0 > Nau - Tau)
			{
				// In this band the result does not depend on N0. It joins the next band smoothly
				// at N0 = Nau − Tau, where N0 + Tau equals Nau.
				Qau0 = 0.2M * NRatio * (Nau);
			}
			else if (N0 > -Tau)
			{
				Qau0 = 0.2M * NRatio * (N0 + Tau);
			}
			else if (N0 > new decimal(-2) * Tau)
			{
				Qau0 = 0.0M;
			}
			else
			{
				Qau0 = 0.0M;
			}
			return Qau0;
		}

		/// <summary>
		/// PinBaseでのMuの出力
		/// </summary>
		public decimal calcPinBaseMu(int condition, int direction, ColumnDatum colDatum, decimal N, decimal Nau, decimal Tau)
		{
			// dt is half of C1 for direction 0 and half of C2 for any other direction value.
			decimal dt = 0.0M;
			if (direction == 0)
			{
				dt = colDatum.PinBase.C1 / 2.0M;
			}
			else
			{
				dt = colDatum.PinBase.C2 / 2.0M;
			}

			return calRangeMu(N, Nau, dt, Tau, colDatum.PinBase.Bm);
		}

		/// <summary>
		/// 調査範囲を割り出しMuを求める
		/// </summary>
		/// <param name="N"></param>
		/// <param name="Nau"></param>
		/// <param name="dt"></param>
		/// <param name="Tau"></param>
		/// <param name="Bm"></param>
		/// <returns></returns>
		private decimal calRangeMu(decimal N, decimal Nau, decimal dt, decimal Tau, decimal Bm)
		{
			// Each band's formula meets the next one at the boundary. Example with Nau 240, Tau 20
			// and dt 100: N 220 gives 2000 from both the first and the second formula, and N −20
			// gives 2000 from both the second and the third. The middle bands divide by Nau, so
			// Nau 0 throws there.
			decimal MuRes = 0.0M; ;
			//調査値を求める
			if (N > Nau)
			{
				MuRes = 0.0M;
			}
			else if (N > Nau - Tau)
			{
				MuRes = (1M - (N / Nau)) * Nau * dt;
			}
			else if (N > -Tau)
			{
				// Example with Bm 200 and N 0: 20·100 + (20·200/2)·(1 − 20/240) = 2000 + 1833.33 =
				// 3833.33, which becomes 3.833 after the final division by 1000.
				MuRes = Tau * dt + ((N + Tau) * Bm / 2M) * (1M - ((N + Tau) / Nau));
			}
			else if (N > new decimal(-2) * Tau)
			{
				MuRes = (N + new decimal(2) * Tau) * dt;
			}
			else
			{
				MuRes = 0.0M;
			}

			return MuRes / 1000M;
		}

		/// <summary>
		/// 計算実際の計算処理部分
		/// </summary>
		/// <param name="colDatum"></param>
		/// <param name="condition"></param>
		/// <param name="direction"></param>
		/// <param name="HB"></param>
		/// <param name="IsMuMax"></param>
		public void doCalcDataSub(int condition, int direction, ColumnDatum colDatum, Boolean IsMuMax, ref HibaseOutput HB, bool isOutLog, bool isFirstTime)
		{
			// The argument is overwritten, so every log call below receives false whatever the
			// caller passed.
			isOutLog = false;
			// FcMax must be written before calcNu, which reads it from HB.OutputData. Likewise,
			// Tu1 must be written before calcTu, which reads HB.OutputData.Tu1.
			HB.OutputData.FcMax = getMaxFC(colDatum.Base.Fc, colDatum.Base.Method.IsClearbase);
			HB.OutputData.Nu = calcNu(condition, colDatum, ref HB, isOutLog, isFirstTime);
			HB.OutputData.Tu1 = calcTu1(condition, colDatum, ref HB);
			HB.OutputData.Tu = calcTu(condition, colDatum, ref HB);
			// The marker becomes 1 only if doCalcData set it to 0. When it is called directly, it
			// stays -1 and is reset to -1 anyway.
			if (FormularyMu == 0) { FormularyMu = 1; }
			HB.OutputData.Mu = calcMu(condition, HB.OutputData.VerticalLoad, colDatum, direction, ref HB, isOutLog, isFirstTime);
			FormularyMu = -1;
			HB.OutputData.Nu_ = getMaxNu(condition, colDatum, direction, ref HB, isOutLog, isFirstTime);
			HB.OutputData.Tu_ = getMaxTu(condition, colDatum, direction, ref HB, isOutLog, isFirstTime);
			if (IsMuMax)
			{
				HB.OutputData.MuMax = calcMuMax(condition, colDatum, direction, ref HB, isOutLog, isFirst);
			}
		}

		/// <summary>
		/// 圧縮存在応力
		/// </summary>
		private decimal calcNu(int condition, ColumnDatum datum, ref HibaseOutput HB, bool isOutLog, bool isFirstTime)
		{
			string a = "calcNu";
			a += ",ColumnName = " + datum.Column.Name;
			a += ",condition = " + condition.ToString();
			OutPutResponseLog(a);
			// Nu is factorCond times Fc1/1000 times BaseArea times factorExtra. Fc1 is FcMax
			// scaled by 100.
			decimal calNu = 0;
			decimal Fc1 = 0.0M;
			decimal factorCond = 0.0M;
			decimal BaseArea = 0.0M;
			decimal factorExtra = 0.0M;
			try
			{
				Fc1 = HB.OutputData.FcMax;

				Fc1 *= 100;
				string strModType = datum.Base.Model.Name;
				// Example: an external size of 400 by 400 gives an area of 40·40 = 1600.
				BaseArea = (datum.Base.External.X / 10) * (datum.Base.External.Y / 10);
				factorExtra = 1.0M;

				// For a Clearbase whose model name has '8' third from the end, a clipped area
				// (C/10)² − (√2·C/10 − X/10)² is used with bb as the extra factor. Names shorter
				// than three characters throw here, but only for Clearbase because && stops the
				// check otherwise.
				if (datum.Base.Method.IsClearbase && strModType.Substring(strModType.Length - 3, 1) == "8")
				{
					BaseArea = ((datum.Base.C / 10).DecimalPow(2)) - ((2M.DecimalSqrt() * datum.Base.C / 10 - datum.Base.External.X / 10).DecimalPow(2));
					factorExtra = datum.Base.bb;
				}

				factorCond = 1.0M;
				// Base factors are 0.9, 2/3 and 1/3. Ultimate uses 0.85 for Clearbase or Neo, and
				// Neo also takes Beta2. Eco and Nhb use 0.675 for Short and 0.45 for Long. Neo
				// caps Fc1 at 150 times Fc2Short for Short, or 300 times Fc2Long for Long, and
				// uses Beta1 or Beta1·Beta3. Any other condition keeps factor 1.
				switch ((ConsiderationKind)condition)
				{
					//短
					case ConsiderationKind.Ultimate:
						factorCond = 0.9M;
						if (datum.Base.Method.IsClearbase)
						{
							factorCond = 0.85M;
						}
						else if (datum.Base.Method.IsNeo)
						{
							factorCond = 0.85M;
							factorExtra = datum.Base.Beta2;
						}
						break;
					//中
					case ConsiderationKind.Short:
						factorCond = 0.6666666666666666666666666667M;
						if (datum.Base.Method.IsNeo)
						{
							if (Fc1 > datum.Base.Fc2Short * 100 / 2 * 3)
							{
								Fc1 = datum.Base.Fc2Short * 100 / 2 * 3;
							}

							factorExtra = datum.Base.Beta1;
						}
						else if (datum.Base.Method.IsEco || datum.Base.Method.IsNhb)
						{
							factorCond = 0.675M;
						}
						break;
					//長
					case ConsiderationKind.Long:
						factorCond = 0.3333333333333333333333333333M;
						if (datum.Base.Method.IsNeo)
						{
							if (Fc1 > datum.Base.Fc2Long * 100 * 3)
							{
								Fc1 = datum.Base.Fc2Long * 100 * 3;
							}
							factorExtra = datum.Base.Beta1 * datum.Base.Beta3;
						}
						else if (datum.Base.Method.IsEco || datum.Base.Method.IsNhb)
						{
							factorCond = 0.45M;
						}
						break;
				}

				// Example for Short on a plain base: FcMax 24 gives Fc1 2400, so 2/3 · 2.4 · 1600
				// = 2560.
				calNu = (factorCond * (Fc1 / 1000) * BaseArea * factorExtra);


				OutPutLog_calcNu(	condition, Fc1, factorCond, factorExtra, BaseArea, datum.Base.bb, strModType, calNu, datum, isOutLog, isFirstTime);

			}
			catch (ArithmeticException AEx)
			{
				List<string> lstOut = new List<string>();
				lstOut.Add("calcNu");
				lstOut.Add("colName = " + datum.Column.Name);
				lstOut.Add("condition = " + condition.ToString());
				lstOut.Add("IsClearbase = " + datum.Base.Method.IsClearbase.ToString());
				lstOut.Add("IsNeo = " + datum.Base.Method.IsNeo.ToString());
				lstOut.Add("IsEco = " + datum.Base.Method.IsEco.ToString());
				lstOut.Add("IsNhb = " + datum.Base.Method.IsNhb.ToString());
				lstOut.Add("IsPIN = " + datum.Base.Method.IsPIN.ToString());
				lstOut.Add("IsLB = " + datum.Base.Method.isLB.ToString());
				lstOut.Add("IsKB = " + datum.Base.Method.isKB.ToString());
				lstOut.Add("factorCond = " + factorCond.ToString());
				lstOut.Add("Fc1 = " + Fc1.ToString());
				lstOut.Add("BaseArea = " + BaseArea.ToString());
				lstOut.Add("factorExtra = " + factorExtra.ToString());
				OutPutSystemErrLog(lstOut.ToArray(), AEx);
				throw;
			}
			catch (Exception Ex)
			{
				List<string> lstOut = new List<string>();
				lstOut.Add("calcNu");
				lstOut.Add("colName = " + datum.Column.Name);
				lstOut.Add("condition = " + condition.ToString());
				lstOut.Add("IsClearbase = " + datum.Base.Method.IsClearbase.ToString());
				lstOut.Add("IsNeo = " + datum.Base.Method.IsNeo.ToString());
				lstOut.Add("IsEco = " + datum.Base.Method.IsEco.ToString());
				lstOut.Add("IsNhb = " + datum.Base.Method.IsNhb.ToString());
				lstOut.Add("IsPIN = " + datum.Base.Method.IsPIN.ToString());
				lstOut.Add("IsLB = " + datum.Base.Method.isLB.ToString());
				lstOut.Add("IsKB = " + datum.Base.Method.isKB.ToString());
				lstOut.Add("factorCond = " + factorCond.ToString());
				lstOut.Add("Fc1 = " + Fc1.ToString());
				lstOut.Add("BaseArea = " + BaseArea.ToString());
				lstOut.Add("factorExtra = " + factorExtra.ToString());
				OutPutSystemErrLog(lstOut.ToArray(), Ex);
				throw;
			}
			return calNu;
		}

		/// <summary>
		/// 基礎１ボルトの浮き上がり時引抜き耐力
		/// </summary>
		private decimal calcTu1(int condition, ColumnDatum datum, ref HibaseOutput HB)
		{
			string a = "calcTu1";
			a += ",ColumnName = " + datum.Column.Name;
			a += ",condition = " + condition.ToString();
			OutPutResponseLog(a);
			decimal Tu1 = 0;
			decimal AbA = 0.0M;
			decimal AbF = 0.0M;
			decimal AbAe = 0.0M;
			try
			{
				// F is converted by /1000·100, so 235 becomes 23.5. With A 3.53, the Ultimate
				// value A·F is 82.955.
				AbA = datum.Base.AnchorBolt.A;
				AbF = datum.Base.AnchorBolt.F;
				AbF = AbF / 1000 * 100.0M;
				AbAe = datum.Base.AnchorBolt.Ae;


				// A Clearbase takes its per-condition Tu as given, and none of the bolt values
				// above are used for it.
				if (datum.Base.Method.IsClearbase)
				{
					Tu1 = datum.Base.Tu[(ConsiderationKind)condition];
				}
				else
				{
					//ベストの場合はAnchorBolt.Aeを利用しないため計算をここでする。
					if (datum.Base.Method.IsNeo)
					{
						// Neo uses the bolt strength only for Ultimate. Short uses Alpha·Ta0, and
						// Long uses two thirds of that.
						switch ((ConsiderationKind)condition)
						{
							//短
							case ConsiderationKind.Ultimate:
								Tu1 = AbA * AbF;
								break;
							//中
							case ConsiderationKind.Short:
								Tu1 = datum.Base.Alpha * (Decimal)datum.Base.Ta0;
								break;
							//長
							case ConsiderationKind.Long:
								Tu1 = (
										0.6666666666666666666666666667M
										* datum.Base.Alpha
										* (Decimal)datum.Base.Ta0
									);
								break;
						}
					}
					else
					{
						if (datum.Base.Method.IsNhb)
						{
							// Nhb replaces Ae with 75 % of the gross area A before the Short and
							// Long formulas use it.
							AbAe = AbA * 0.75M;
						}
						// Any condition outside the three kinds leaves Tu1 at 0.
						switch ((ConsiderationKind)condition)
						{
							//短
							case ConsiderationKind.Ultimate:
								Tu1 = AbA * AbF;
								break;
							//中
							case ConsiderationKind.Short:
								Tu1 = AbAe * AbF;
								break;
							//長
							case ConsiderationKind.Long:
								Tu1 = (
									0.6666666666666666666666666667M
									* AbAe
									* AbF
								);
								break;
						}
					}
				}

			}
			catch (ArithmeticException AEx)
			{
				List<string> lstOut = new List<string>();
				lstOut.Add("calcTu1");
				lstOut.Add("colName = " + datum.Column.Name);
				lstOut.Add("condition = " + condition.ToString());
				lstOut.Add("IsClearbase = " + datum.Base.Method.IsClearbase.ToString());
				lstOut.Add("IsNeo = " + datum.Base.Method.IsNeo.ToString());
				lstOut.Add("IsEco = " + datum.Base.Method.IsEco.ToString());
				lstOut.Add("IsNhb = " + datum.Base.Method.IsNhb.ToString());
				lstOut.Add("IsPIN = " + datum.Base.Method.IsPIN.ToString());
				lstOut.Add("IsLB = " + datum.Base.Method.isLB.ToString());
				lstOut.Add("IsKB = " + datum.Base.Method.isKB.ToString());
				lstOut.Add("AbA = " + AbA.ToString());
				lstOut.Add("AbF = " + AbF.ToString());
				lstOut.Add("AbAe = " + AbAe.ToString());
				OutPutSystemErrLog(lstOut.ToArray(), AEx);
				throw;
			}
			catch (Exception Ex)
			{
				List<string> lstOut = new List<string>();
				lstOut.Add("calcTu1");
				lstOut.Add("colName = " + datum.Column.Name);
				lstOut.Add("condition = " + condition.ToString());
				lstOut.Add("IsClearbase = " + datum.Base.Method.IsClearbase.ToString());
				lstOut.Add("IsNeo = " + datum.Base.Method.IsNeo.ToString());
				lstOut.Add("IsEco = " + datum.Base.Method.IsEco.ToString());
				lstOut.Add("IsNhb = " + datum.Base.Method.IsNhb.ToString());
				lstOut.Add("IsPIN = " + datum.Base.Method.IsPIN.ToString());
				lstOut.Add("IsLB = " + datum.Base.Method.isLB.ToString());
				lstOut.Add("IsKB = " + datum.Base.Method.isKB.ToString());
				lstOut.Add("AbA = " + AbA.ToString());
				lstOut.Add("AbF = " + AbF.ToString());
				lstOut.Add("AbAe = " + AbAe.ToString());
				OutPutSystemErrLog(lstOut.ToArray(), Ex);
				throw;
			}
			return Tu1;
		}

		/// <summary>
		/// 基礎の浮き上がり時引抜き耐力
		/// </summary>
		private decimal calcTu(int condition, ColumnDatum colDatum, ref HibaseOutput HB)
		{
			string a = "calcTu";
			a += ",ColumnName = " + colDatum.Column.Name;
			a += ",condition = " + condition.ToString();
			OutPutResponseLog(a);
			decimal Tu = 0.0M;
			decimal AbN;
			try
			{
				// Normal uses AbN·2·Tu1 and Special adds two bolts before doubling. For example,
				// AbN 2 and Tu1 10 give 40 for Normal and 80 for Special. Any other arrangement
				// returns 0. Tu1 must already be in HB.OutputData.
				AbN = (decimal)colDatum.Base.TensionAnchorBoltNumber;
				if (colDatum.Base.AnchorBoltArrangement == AnchorBoltArrangementSpec.Normal)
				{
					Tu = (AbN * 2.0M * HB.OutputData.Tu1);
				}
				else if (colDatum.Base.AnchorBoltArrangement == AnchorBoltArrangementSpec.Special)
				{
					Tu = ((AbN + 2.0M) * 2.0M * HB.OutputData.Tu1);
				}

			}
			catch (ArithmeticException AEx)
			{
				List<string> lstOut = new List<string>();
				lstOut.Add("calcTu");
				lstOut.Add("colName = " + colDatum.Column.Name);
				lstOut.Add("AnchorBoltArrangementSpec = " + colDatum.Base.AnchorBoltArrangement.ToString());
				lstOut.Add("AbN = " + colDatum.Base.TensionAnchorBoltNumber.ToString());
				lstOut.Add("Tu1 = " + HB.OutputData.Tu1.ToString());
				OutPutSystemErrLog(lstOut.ToArray(), AEx);
				throw;
			}
			catch (Exception Ex)
			{
				List<string> lstOut = new List<string>();
				lstOut.Add("calcTu");
				lstOut.Add("colName = " + colDatum.Column.Name);
				lstOut.Add("AnchorBoltArrangementSpec = " + colDatum.Base.AnchorBoltArrangement.ToString());
				lstOut.Add("AbN = " + colDatum.Base.TensionAnchorBoltNumber.ToString());
				lstOut.Add("Tu1 = " + HB.OutputData.Tu1.ToString());
				OutPutSystemErrLog(lstOut.ToArray(), Ex);
				throw;
			}
			return Tu;
		}

	}
}
