/*
 * Builds the main calculation grid for the currently selected column. The cells are filled block
 * by block: each block's cell Tags get either a BindData holding an input stress value or an
 * OutputBinder tied to a named stress property. Two local lambdas write the cells, one for a
 * paired X/Y block and one for a single-axis column, and thin wrappers choose the stress source,
 * colour and load-case key for long, short-term, short and ultimate blocks. A running column index
 * advances by each lambda's return value plus fixed skips, so the block order must agree with the
 * StartColumnShort/StartColumnUltimate boundaries assigned afterwards for visibility, merging and
 * colouring.
 */
using GrapeCity.ActiveReports.Document.Section;
using Selvavel.HibaseNeo.Forms.Properties;
using Selvavel.HibaseNeo.Models;
using System;
using System.Drawing;
using System.Windows.Forms;
using static Selvavel.HibaseNeo.Forms.FormUtilities;
using Settings = Selvavel.HibaseNeo.Forms.Properties.Settings;

namespace Selvavel.HibaseNeo.Forms {
	public partial class NewInputStressForm : Form {


		/// <summary>
		/// Returns before touching the grid when no column is selected. Otherwise it lays out the
		/// blocks left to right from the fake header corner, then applies per-load-type visibility,
		/// merging and colours, and finally hands over to UpdateMainGridData.
		/// </summary>
		private void UpdateMainGrid() {
			// Column is read once into a local, so every wrapper lambda below reads the same
			// instance for the whole pass.
			var column = Column;
			if (column is null) {
				return;
			}

			// Writes one biaxial block that is three rows tall: axial force on rowIdx, moments X/Y
			// on rowIdx+1 and shears X/Y on rowIdx+2, in columns colIdx (X) and colIdx+1 (Y). The
			// axial row leaves colIdx+1 untouched.
			Func<int, int, PressDir, string, OutPutList, OutputStress, InputStress, InputStress, Color, Color, int> setOutputXY =
				(colIdx, rowIdx, pressDir, consider, output, stressOut, stressIn, stressInSnow, colorNormal, colorReadonly) => {
					// An ignored stress only hides the block's two columns; the lambda still
					// returns 2, so later blocks keep the same column positions whether or not
					// this one is shown.
					if (stressOut.Ignore) {
						// 非表示
						gridCalculate.Columns[colIdx].Visible = false;
						gridCalculate.Columns[colIdx + 1].Visible = false;
					}
					else {
						// 表示
						gridCalculate.Columns[colIdx].Visible = true;
						gridCalculate.Columns[colIdx + 1].Visible = true;
						// The consider key picks the cell kind. Seismic, Windstorm and Snowfall
						// write BindData with plain input values. Every other key, which here
						// means Long, Short and Ultimate, gets OutputBinders tied to the output
						// list and the output stress.
						switch (consider) {
							case "Seismic":
							case "Windstorm":
								// 地震/風圧は添え字の値を直接指定
								if (Parameter.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy) {
									// With heavy snow, setSnowBraceAddition works on the result of
									// Clone together with the snowfall stress and SnowAlpha2. That
									// result then replaces stressIn for every cell this case
									// writes.
									var inStrCpy = stressIn.Clone() as InputStress;
									setSnowBraceAddition(inStrCpy, stressInSnow, Parameter.ShortLoad.SnowAlpha2);
									stressIn = inStrCpy;
								}

								// In symmetrical mode the negated values are also written two
								// columns to the right (colIdx+2/+3). The return value of 2 does
								// not cover them, so callers add 2 themselves after each
								// symmetrical call.
								if (Parameter.Symmetrical) {
									// +
									gridCalculate[colIdx, rowIdx].Tag = new BindData(stressIn.AxialForce);
									// Example: an axial force of 120 puts 120 in colIdx and -120
									// in colIdx+2 on the axial row.
									gridCalculate[colIdx + 2, rowIdx].Tag = new BindData(-stressIn.AxialForce);
									gridCalculate[colIdx, rowIdx + 1].Tag = new BindData(stressIn.BendingMomentX);
									gridCalculate[colIdx + 1, rowIdx + 1].Tag = new BindData(stressIn.BendingMomentY);
									gridCalculate[colIdx + 2, rowIdx + 1].Tag = new BindData(-stressIn.BendingMomentX);
									gridCalculate[colIdx + 3, rowIdx + 1].Tag = new BindData(-stressIn.BendingMomentY);
									gridCalculate[colIdx, rowIdx + 2].Tag = new BindData(stressIn.ShearForceX);
									gridCalculate[colIdx + 1, rowIdx + 2].Tag = new BindData(stressIn.ShearForceY);
									gridCalculate[colIdx + 2, rowIdx + 2].Tag = new BindData(-stressIn.ShearForceX);
									gridCalculate[colIdx + 3, rowIdx + 2].Tag = new BindData(-stressIn.ShearForceY);
								}
								else {
									// Without symmetry each direction (XL, XR, YL, YR) has its own
									// call, so only the two columns counted by the return value
									// are written.
									gridCalculate[colIdx, rowIdx].Tag = new BindData(stressIn.AxialForce);
									gridCalculate[colIdx, rowIdx + 1].Tag = new BindData(stressIn.BendingMomentX);
									gridCalculate[colIdx + 1, rowIdx + 1].Tag = new BindData(stressIn.BendingMomentY);
									gridCalculate[colIdx, rowIdx + 2].Tag = new BindData(stressIn.ShearForceX);
									gridCalculate[colIdx + 1, rowIdx + 2].Tag = new BindData(stressIn.ShearForceY);
								}
								break;
							// Snowfall has no heavy-snow addition and no mirrored columns, because
							// it uses the snowfall input directly.
							case "Snowfall":
								{
									// 積雪の行/列
									gridCalculate[colIdx, rowIdx].Tag = new BindData(stressIn.AxialForce);
									gridCalculate[colIdx, rowIdx + 1].Tag = new BindData(stressIn.BendingMomentX);
									gridCalculate[colIdx + 1, rowIdx + 1].Tag = new BindData(stressIn.BendingMomentY);
									gridCalculate[colIdx, rowIdx + 2].Tag = new BindData(stressIn.ShearForceX);
									gridCalculate[colIdx + 1, rowIdx + 2].Tag = new BindData(stressIn.ShearForceY);
								}
								break;
							// The property-name strings must match members of the stress types,
							// because the OutputBinder receives them as text, not as typed
							// accessors.
							default:
								// The same colour is passed twice by every wrapper here, so normal
								// and read-only cells of a block share one colour.
								gridCalculate[colIdx, rowIdx].Tag = new OutputBinder(output, stressIn, stressOut, null, "AxialForce", "軸力", colorNormal, colorReadonly);
								gridCalculate[colIdx, rowIdx + 1].Tag = new OutputBinder(output, stressIn, stressOut, null, "BendingMomentX", "曲げモーメント", colorNormal, colorReadonly);
								gridCalculate[colIdx + 1, rowIdx + 1].Tag = new OutputBinder(output, stressIn, stressOut, null, "BendingMomentY", "曲げモーメント", colorNormal, colorReadonly);
								gridCalculate[colIdx, rowIdx + 2].Tag = new OutputBinder(output, stressIn, stressOut, null, "ShearForceX", "せん断力", colorNormal, colorReadonly);
								gridCalculate[colIdx + 1, rowIdx + 2].Tag = new OutputBinder(output, stressIn, stressOut, null, "ShearForceY", "せん断力", colorNormal, colorReadonly);
								break;
						}
					}

					// The width consumed by the block, which the caller adds to its running column
					// index.
					return 2;
				};

			// Single-axis counterpart of setOutputXY: it fills one column, and xy ("X" or "Y")
			// selects which moment and shear components go there. It is used for uniaxial layouts.
			Func<string, int, int, PressDir, StressDir, string, OutPutList, OutputStress, InputStress, InputStress, Color, Color, int> setOutput =
				(xy, colIdx, rowIdx, pressDir, stressDir, consider, output, stressOut, stressIn, stressInSnow, colorNormal, colorReadonly) => {
					// As above, a hidden column still consumes its width, so the layout does not
					// shift.
					if (stressOut.Ignore) {
						// 非表示
						gridCalculate.Columns[colIdx].Visible = false;
					}
					else {
						// 表示
						gridCalculate.Columns[colIdx].Visible = true;
						switch (consider) {
							case "Seismic":
							case "Windstorm":
								// 地震/風圧は添え字の値を直接指定
								if (Parameter.ShortLoad.Snow == ShortLoadHandling.SnowType.Heavy) {
									var inStrCpy = stressIn.Clone() as InputStress;
									setSnowBraceAddition(inStrCpy, stressInSnow, Parameter.ShortLoad.SnowAlpha2);
									stressIn = inStrCpy;
								}

								// The mirrored, negated column is colIdx+1, one past the returned
								// width of 1, so symmetrical callers follow each call with
								// colIndex++.
								if (Parameter.Symmetrical) {
									// +
									gridCalculate[colIdx, rowIdx].Tag = new BindData(stressIn.AxialForce);
									gridCalculate[colIdx + 1, rowIdx].Tag = new BindData(-stressIn.AxialForce);
									// Only the moment and shear follow xy; axial force has no
									// direction and is always taken from AxialForce.
									gridCalculate[colIdx, rowIdx + 1].Tag = new BindData(xy == "X" ? stressIn.BendingMomentX : stressIn.BendingMomentY);
									gridCalculate[colIdx + 1, rowIdx + 1].Tag = new BindData(-(xy == "X" ? stressIn.BendingMomentX : stressIn.BendingMomentY));
									gridCalculate[colIdx, rowIdx + 2].Tag = new BindData(xy == "X" ? stressIn.ShearForceX : stressIn.ShearForceY);
									gridCalculate[colIdx + 1, rowIdx + 2].Tag = new BindData(-(xy == "X" ? stressIn.ShearForceX : stressIn.ShearForceY));
								}
								else {
									gridCalculate[colIdx, rowIdx].Tag = new BindData(stressIn.AxialForce);
									gridCalculate[colIdx, rowIdx + 1].Tag = new BindData(xy == "X" ? stressIn.BendingMomentX : stressIn.BendingMomentY);
									gridCalculate[colIdx, rowIdx + 2].Tag = new BindData(xy == "X" ? stressIn.ShearForceX : stressIn.ShearForceY);
								}
								break;
							case "Snowfall":
								{
									// 積雪の行/列
									gridCalculate[colIdx, rowIdx].Tag = new BindData(stressIn.AxialForce);
									gridCalculate[colIdx, rowIdx + 1].Tag = new BindData(xy == "X" ? stressIn.BendingMomentX : stressIn.BendingMomentY);
									gridCalculate[colIdx, rowIdx + 2].Tag = new BindData(xy == "X" ? stressIn.ShearForceX : stressIn.ShearForceY);
								}
								break;
							// Building the property name by concatenation gives "BendingMomentX"
							// or "BendingMomentY" (and the ShearForce pair), so xy must be exactly
							// "X" or "Y".
							default:
								gridCalculate[colIdx, rowIdx].Tag = new OutputBinder(output, stressIn, stressOut, null, "AxialForce", "軸力", colorNormal, colorReadonly);
								gridCalculate[colIdx, rowIdx + 1].Tag = new OutputBinder(output, stressIn, stressOut, null, "BendingMoment" + xy, "曲げモーメント", colorNormal, colorReadonly);
								gridCalculate[colIdx, rowIdx + 2].Tag = new OutputBinder(output, stressIn, stressOut, null, "ShearForce" + xy, "せん断力", colorNormal, colorReadonly);
								break;
						}
					}

					// Width of one column.
					return 1;
				};

			// Long-term has a single case, so PressDir.XL is passed only to satisfy the signature.
			// The "Long" key falls to the OutputBinder branch.
			Func<int, int, int> setSingleLong =
				(colIdx, rowIdx) => setOutputXY(colIdx, rowIdx, PressDir.XL, "Long", column.CalcResult.OutputList.Long, column.CalcResult.OutputStress.Long, column.InputStress.Long, column.InputStress.Snowfall, Settings.Default.colorLong, Settings.Default.colorLong);

			// The biaxial short-term wrappers index the Short output list and Short output stress
			// by press direction. The input side comes from the Seismic, Windstorm, Short or
			// Ultimate input collections for that direction.
			Func<int, int, PressDir, int> setMultiSWS =
				(colIdx, rowIdx, pressDir) => setOutputXY(colIdx, rowIdx, pressDir, "Seismic", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Seismic[pressDir], column.InputStress.Snowfall, Settings.Default.colorSeismic, Settings.Default.colorSeismic);

			// The _X/_Y wrappers fix xy for setOutput. The uniaxial branch needs them because X
			// and Y are separate columns there.
			Func<int, int, PressDir, int> setMultiX_SWS =
				(colIdx, rowIdx, pressDir) => setOutput("X", colIdx, rowIdx, pressDir, StressDir.X, "Seismic", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Seismic[pressDir], column.InputStress.Snowfall, Settings.Default.colorSeismic, Settings.Default.colorSeismic);

			Func<int, int, PressDir, int> setMultiY_SWS =
				(colIdx, rowIdx, pressDir) => setOutput("Y", colIdx, rowIdx, pressDir, StressDir.Y, "Seismic", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Seismic[pressDir], column.InputStress.Snowfall, Settings.Default.colorSeismic, Settings.Default.colorSeismic);

			Func<int, int, PressDir, int> setMultiWind =
				(colIdx, rowIdx, pressDir) => setOutputXY(colIdx, rowIdx, pressDir, "Windstorm", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Windstorm[pressDir], column.InputStress.Snowfall, Settings.Default.colorWindstrom, Settings.Default.colorWindstrom);

			Func<int, int, PressDir, int> setMultiX_Wind =
				(colIdx, rowIdx, pressDir) => setOutput("X", colIdx, rowIdx, pressDir, StressDir.X, "Windstorm", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Windstorm[pressDir], column.InputStress.Snowfall, Settings.Default.colorWindstrom, Settings.Default.colorWindstrom);

			Func<int, int, PressDir, int> setMultiY_Wind =
				(colIdx, rowIdx, pressDir) => setOutput("Y", colIdx, rowIdx, pressDir, StressDir.Y, "Windstorm", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Windstorm[pressDir], column.InputStress.Snowfall, Settings.Default.colorWindstrom, Settings.Default.colorWindstrom);

			// The snowfall block reads the XL short output and uses the snowfall input both as its
			// own stress and as the snow argument.
			Func<int, int, int> setSingleSnow =
				(colIdx, rowIdx) => setOutputXY(colIdx, rowIdx, PressDir.XL, "Snowfall", column.CalcResult.OutputList.Short[PressDir.XL], column.CalcResult.OutputStress.Short[PressDir.XL], column.InputStress.Snowfall, column.InputStress.Snowfall, Settings.Default.colorSnowfall, Settings.Default.colorSnowfall);

			// Short and Ultimate wrappers use keys that reach the OutputBinder branch, so these
			// blocks bind to computed output rather than fixed input.
			Func<int, int, PressDir, int> setMultiShort =
				(colIdx, rowIdx, pressDir) => setOutputXY(colIdx, rowIdx, pressDir, "Short", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Short[pressDir], column.InputStress.Snowfall, Settings.Default.colorShort, Settings.Default.colorShort);

			Func<int, int, PressDir, int> setMultiX_Short =
				(colIdx, rowIdx, pressDir) => setOutput("X", colIdx, rowIdx, pressDir, StressDir.X, "Short", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Short[pressDir], column.InputStress.Snowfall, Settings.Default.colorShort, Settings.Default.colorShort);

			Func<int, int, PressDir, int> setMultiY_Short =
				(colIdx, rowIdx, pressDir) => setOutput("Y", colIdx, rowIdx, pressDir, StressDir.Y, "Short", column.CalcResult.OutputList.Short[pressDir], column.CalcResult.OutputStress.Short[pressDir], column.InputStress.Short[pressDir], column.InputStress.Snowfall, Settings.Default.colorShort, Settings.Default.colorShort);

			Func<int, int, PressDir, int> setMultiUltimate =
				(colIdx, rowIdx, pressDir) => setOutputXY(colIdx, rowIdx, pressDir, "Ultimate", column.CalcResult.OutputList.Ultimate[pressDir], column.CalcResult.OutputStress.Ultimate[pressDir], column.InputStress.Ultimate[pressDir], column.InputStress.Snowfall, Settings.Default.colorUltimate, Settings.Default.colorUltimate);

			Func<int, int, PressDir, int> setMultiX_Ultimate =
				(colIdx, rowIdx, pressDir) => setOutput("X", colIdx, rowIdx, pressDir, StressDir.X, "Ultimate", column.CalcResult.OutputList.Ultimate[pressDir], column.CalcResult.OutputStress.Ultimate[pressDir], column.InputStress.Ultimate[pressDir], column.InputStress.Snowfall, Settings.Default.colorUltimate, Settings.Default.colorUltimate);

			Func<int, int, PressDir, int> setMultiY_Ultimate =
				(colIdx, rowIdx, pressDir) => setOutput("Y", colIdx, rowIdx, pressDir, StressDir.Y, "Ultimate", column.CalcResult.OutputList.Ultimate[pressDir], column.CalcResult.OutputStress.Ultimate[pressDir], column.InputStress.Ultimate[pressDir], column.InputStress.Snowfall, Settings.Default.colorUltimate, Settings.Default.colorUltimate);

			// Filling starts at the first cell after the fake header rows and columns. rowIndex
			// stays fixed because every block occupies the same three rows.
			var colIndex = gridCalculate.FakeHeaderColumn;
			var rowIndex = gridCalculate.FakeHeaderRow;

			// Uniaxial layout: long 2 columns, short-term 4 (2 for snowfall), short 4 and ultimate
			// 4, with a single column per direction.
			if (!DocModel.CalcParam.Biaxial) {
				{
					// Long always comes first, occupying two columns.
					colIndex += setSingleLong(colIndex, rowIndex);
					switch (ShortCalcType) {
						case LoadType.Seismic:
							if (Parameter.Symmetrical) {
								// The symmetrical path writes XL plus its mirror and YL plus its
								// mirror. The extra ++ steps over each mirror column, so the total
								// is the same 4 columns as XL/XR/YL/YR.
								colIndex += setMultiX_SWS(colIndex, rowIndex, PressDir.XL); colIndex++;
								colIndex += setMultiY_SWS(colIndex, rowIndex, PressDir.YL); colIndex++;
							}
							else {
								colIndex += setMultiX_SWS(colIndex, rowIndex, PressDir.XL);
								colIndex += setMultiX_SWS(colIndex, rowIndex, PressDir.XR);
								colIndex += setMultiY_SWS(colIndex, rowIndex, PressDir.YL);
								colIndex += setMultiY_SWS(colIndex, rowIndex, PressDir.YR);
							}
							break;
						case LoadType.Windstorm:
							if (Parameter.Symmetrical) {
								colIndex += setMultiX_Wind(colIndex, rowIndex, PressDir.XL); colIndex++;
								colIndex += setMultiY_Wind(colIndex, rowIndex, PressDir.YL); colIndex++;
							}
							else {
								colIndex += setMultiX_Wind(colIndex, rowIndex, PressDir.XL);
								colIndex += setMultiX_Wind(colIndex, rowIndex, PressDir.XR);
								colIndex += setMultiY_Wind(colIndex, rowIndex, PressDir.YL);
								colIndex += setMultiY_Wind(colIndex, rowIndex, PressDir.YR);
							}
							break;
						// Snowfall is a single two-column block with no directions.
						case LoadType.Snowfall:
							colIndex += setSingleSnow(colIndex, rowIndex);
							break;
					}

					// After snowfall, the short block has only XL and YL (2 columns), and the +2
					// pads it to the usual 4, so ultimate starts at the same offset within the
					// block sequence.
					if (ShortCalcType == LoadType.Snowfall) {
						colIndex += setMultiX_Short(colIndex, rowIndex, PressDir.XL);
						colIndex += setMultiY_Short(colIndex, rowIndex, PressDir.YL);
						colIndex += 2;
					}
					else {
						colIndex += setMultiX_Short(colIndex, rowIndex, PressDir.XL);
						colIndex += setMultiX_Short(colIndex, rowIndex, PressDir.XR);
						colIndex += setMultiY_Short(colIndex, rowIndex, PressDir.YL);
						colIndex += setMultiY_Short(colIndex, rowIndex, PressDir.YR);
					}
					// Ultimate always has all four directions, whatever the short-term type.
					colIndex += setMultiX_Ultimate(colIndex, rowIndex, PressDir.XL);
					colIndex += setMultiX_Ultimate(colIndex, rowIndex, PressDir.XR);
					colIndex += setMultiY_Ultimate(colIndex, rowIndex, PressDir.YL);
					colIndex += setMultiY_Ultimate(colIndex, rowIndex, PressDir.YR);
				}
			}
			else {
				{
					// Biaxial layout: each direction takes a two-column X/Y block, so short-term,
					// short and ultimate are 8 columns each, and long is 2.
					colIndex += setSingleLong(colIndex, rowIndex);

					switch (ShortCalcType) {
						case LoadType.Seismic:
							if (Parameter.Symmetrical) {
								// The +2 skips the mirrored pair written at colIdx+2/+3, so XL
								// with mirror plus YL with mirror fills the same 8 columns as four
								// direction blocks.
								colIndex += setMultiSWS(colIndex, rowIndex, PressDir.XL); colIndex += 2;
								colIndex += setMultiSWS(colIndex, rowIndex, PressDir.YL); colIndex += 2;
							}
							else {
								colIndex += setMultiSWS(colIndex, rowIndex, PressDir.XL);
								colIndex += setMultiSWS(colIndex, rowIndex, PressDir.XR);
								colIndex += setMultiSWS(colIndex, rowIndex, PressDir.YL);
								colIndex += setMultiSWS(colIndex, rowIndex, PressDir.YR);
							}
							break;
						case LoadType.Windstorm:
							if (Parameter.Symmetrical) {
								colIndex += setMultiWind(colIndex, rowIndex, PressDir.XL); colIndex += 2;
								colIndex += setMultiWind(colIndex, rowIndex, PressDir.YL); colIndex += 2;
							}
							else {
								colIndex += setMultiWind(colIndex, rowIndex, PressDir.XL);
								colIndex += setMultiWind(colIndex, rowIndex, PressDir.XR);
								colIndex += setMultiWind(colIndex, rowIndex, PressDir.YL);
								colIndex += setMultiWind(colIndex, rowIndex, PressDir.YR);
							}
							break;
						case LoadType.Snowfall:
							colIndex += setSingleSnow(colIndex, rowIndex);
							break;
					}

					// With snowfall, only the XL short block is written (2 columns), and the +6
					// reserves the rest of the 8-column short area.
					if (ShortCalcType == LoadType.Snowfall) {
						colIndex += setMultiShort(colIndex, rowIndex, PressDir.XL); colIndex += 6;
					}
					else {
						colIndex += setMultiShort(colIndex, rowIndex, PressDir.XL);
						colIndex += setMultiShort(colIndex, rowIndex, PressDir.XR);
						colIndex += setMultiShort(colIndex, rowIndex, PressDir.YL);
						colIndex += setMultiShort(colIndex, rowIndex, PressDir.YR);
					}
					colIndex += setMultiUltimate(colIndex, rowIndex, PressDir.XL);
					colIndex += setMultiUltimate(colIndex, rowIndex, PressDir.XR);
					colIndex += setMultiUltimate(colIndex, rowIndex, PressDir.YL);
					colIndex += setMultiUltimate(colIndex, rowIndex, PressDir.YR);
				}
			}

			// Visibility, merging and colouring depend on the short-term type. A value outside
			// these three cases changes none of them, but the data update below still runs.
			switch (ShortCalcType) {
				case LoadType.Seismic:
					if (!DocModel.CalcParam.Biaxial) {
						// 地震用 1軸時の処理
                        for (int i = 16; i < 28; i++) {
                            // In uniaxial mode the span used by the biaxial layout's larger blocks
                            // is hidden.
                            gridCalculate.Columns[i].Visible = false;
                        }
                        MergeCells1Axis();
                        // The distance StartColumnUltimate - StartColumnShort = 4 is the uniaxial
                        // short block's width. These must be assigned before the colour loop,
                        // which reads them.
                        StartColumnShort = 8;
                        StartColumnUltimate = 12;
					}
					else {
						// 地震用 2軸時の処理
                        //28列を一律表示
                        for (int i = 16; i < 28; i++) {
                            gridCalculate.Columns[i].Visible = true;
                        }
                        MergeCells2Axis();
                        // Biaxial boundaries: 20 - 12 = 8 is the biaxial short block's width, and
                        // the ultimate block (another 8) reaches the last of the columns shown
                        // above.
                        StartColumnShort = 12;
                        StartColumnUltimate = 20;                        
					}

					// Each column gets a group by comparing its index with ascending boundaries.
					// The first matching range wins, so the boundaries must increase from
					// StartColumnLong through StartColumnUltimate.
					for (int col = 0; col < gridCalculate.ColumnCount; col++) {
						Color groupColor;
						Color groupColorR;
						// Columns before StartColumnLong are the header columns and keep the
						// system control colour.
						if (col < StartColumnLong) {
							groupColor = SystemColors.Control;
							groupColorR = SystemColors.Control;
						}
						else if (col < StartColumnSWS) {
							// 長期
							groupColor = Settings.Default.colorLongDark;
							groupColorR = Settings.Default.colorLong;
						}
						else if (col < StartColumnShort) {
							// 短期
							groupColor = Settings.Default.colorSeismicDark;
							groupColorR = Settings.Default.colorSeismic;
						}
						else if (col < StartColumnUltimate) {
							// 保有
							groupColor = Settings.Default.colorShortDark;
							groupColorR = Settings.Default.colorShort;
						}
						else {
							// 終局
							groupColor = Settings.Default.colorUltimateDark;
							groupColorR = Settings.Default.colorUltimate;
						}

						// 列の設定
						gridCalculate.Columns[col].DefaultCellStyle.BackColor = groupColorR;

						// 固定カラムの設定
						for (int row = 0; row < gridCalculate.FakeHeaderRow; row++) {
							// Only the fake header rows get the dark variant and centred text;
							// body cells take the lighter column default set above.
							var headerCell = gridCalculate[col, row];
							headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
							headerCell.Style.BackColor = groupColor;
						}
					}
					break;
				case LoadType.Windstorm:
					// Wind uses the same column boundaries as seismic, because its blocks have the
					// same widths.
					if (!DocModel.CalcParam.Biaxial) {
						// 風圧 1軸時の処理
                        for (int i = 16; i < 28; i++) {
                            gridCalculate.Columns[i].Visible = false;
                        }
                        MergeCells1Axis();
                        StartColumnShort = 8;
                        StartColumnUltimate = 12;
					}
					else {
						// 風圧 2軸時の処理
                        //28列を一律表示
                        for (int i = 16; i < 28; i++) {
                            gridCalculate.Columns[i].Visible = true;
                        }
                        MergeCells2Axis();
                        StartColumnShort = 12;
                        StartColumnUltimate = 20;
					}

					for (int col = 0; col < gridCalculate.ColumnCount; col++) {
						Color groupColor;
						Color groupColorR;
						if (col < StartColumnLong) {
                            groupColor = SystemColors.Control;
                            groupColorR = SystemColors.Control;							
						}
						else if (col < StartColumnSWS) {
							// 長期
							groupColor = Settings.Default.colorLongDark;
							groupColorR = Settings.Default.colorLong;
						}
						else if (col < StartColumnShort) {
							// 短期
							groupColor = Settings.Default.colorWindstromDark;
							groupColorR = Settings.Default.colorWindstrom;
						}
						else if (col < StartColumnUltimate) {
							// 保有
							groupColor = Settings.Default.colorShortDark;
							groupColorR = Settings.Default.colorShort;
						}
						else {
							// 終局
							groupColor = Settings.Default.colorUltimateDark;
							groupColorR = Settings.Default.colorUltimate;
						}
						// 列の設定
						gridCalculate.Columns[col].DefaultCellStyle.BackColor = groupColorR;

						// 固定カラムの設定
						for (int row = 0; row < gridCalculate.FakeHeaderRow; row++) {
							var headerCell = gridCalculate[col, row];
							headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
							headerCell.Style.BackColor = groupColor;
						}
					}
					break;
				case LoadType.Snowfall:
					if (!DocModel.CalcParam.Biaxial) {
						// 積雪 1軸時の処理
                        for (int i = 14; i < 28; i++) {
                            // The snowfall short-term block is 2 columns narrower than seismic or
                            // wind, so uniaxial hiding starts two columns earlier and the
                            // boundaries move down by 2 (6 and 10).
                            gridCalculate.Columns[i].Visible = false;
                        }						
                        MergeCells1Axis();
                        StartColumnShort = 6;
                        StartColumnUltimate = 10;
					}
					else {
						// 積雪 2軸時の処理
                        for (int i = 14; i < 22; i++) {
                            // In biaxial snowfall only the range up to the end of the 8-column
                            // ultimate block is shown. The columns after it were never filled in
                            // this layout and are hidden.
                            gridCalculate.Columns[i].Visible = true;
                        }
                        for (int i = 22; i < 28; i++) {
                            gridCalculate.Columns[i].Visible = false;
                        }                                
                        MergeCells2Axis();
                        StartColumnShort = 6;
                        // Example: StartColumnShort 6 plus the 8-column short area gives
                        // StartColumnUltimate 14.
                        StartColumnUltimate = 14;
					}

					for (int col = 0; col < gridCalculate.ColumnCount; col++) {
						Color groupColor;
						Color groupColorR;
						if (col < StartColumnLong) {
							groupColor = SystemColors.Control;
							groupColorR = SystemColors.Control;
						}
						else if (col < StartColumnSWS) {
							// 長期
							groupColor = Settings.Default.colorLongDark;
							groupColorR = Settings.Default.colorLong;
						}
						else if (col < StartColumnShort) {
							// 積雪
							groupColor = Settings.Default.colorSnowfallDark;
							groupColorR = Settings.Default.colorSnowfall;
						}
						else if (col < StartColumnUltimate) {
							// 保有
							groupColor = Settings.Default.colorShortDark;
							groupColorR = Settings.Default.colorShort;
						}
						else {
							// 終局
							groupColor = Settings.Default.colorUltimateDark;
							groupColorR = Settings.Default.colorUltimate;
						}

						// 列の設定
						gridCalculate.Columns[col].DefaultCellStyle.BackColor = groupColorR;

						// 固定カラムの設定
						for (int row = 0; row < gridCalculate.FakeHeaderRow; row++) {
							var headerCell = gridCalculate[col, row];
							headerCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
							headerCell.Style.BackColor = groupColor;
						}
					}
					break;
			}

			// Runs after every Tag, visibility flag and colour in this pass is set.
			UpdateMainGridData();
		}
	}
}
