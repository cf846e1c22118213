namespace Selvavel.HibaseNeo.Models.HibaseNeoPgmDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class HbDataTableAdapter : global::System.ComponentModel.Component {
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        public virtual int Insert(string Name, global::System.Nullable<double> ID, global::System.Nullable<double> HbV, global::System.Nullable<double> PartsWeight, global::System.Nullable<double> AbD, global::System.Nullable<double> KbsX, global::System.Nullable<double> KbsY, global::System.Nullable<double> _KbsX_SI_, global::System.Nullable<double> _KbsY_SI_, global::System.Nullable<double> Ql1X, global::System.Nullable<double> Ql1Y, global::System.Nullable<double> Ql2X, global::System.Nullable<double> Ql2Y, global::System.Nullable<double> Qa1X, global::System.Nullable<double> Qa1Y, global::System.Nullable<double> Qa2X, global::System.Nullable<double> Qa2Y, global::System.Nullable<double> Qu1X, global::System.Nullable<double> Qu1Y, global::System.Nullable<double> Qu2X, global::System.Nullable<double> Qu2Y, global::System.Nullable<double> PalX, global::System.Nullable<double> PalY, global::System.Nullable<double> PasX, global::System.Nullable<double> PasY, global::System.Nullable<double> PuX, global::System.Nullable<double> PuY, global::System.Nullable<double> NAlpha, global::System.Nullable<double> TLengthO, global::System.Nullable<double> TLengthC, global::System.Nullable<double> L1, global::System.Nullable<double> L_C, global::System.Nullable<double> RcX1, global::System.Nullable<double> RcY1, global::System.Nullable<double> DBaｒSize1, string DBarMat1, global::System.Nullable<double> DBarNX1, global::System.Nullable<double> DBarNY1, global::System.Nullable<double> DBarAllCount1, global::System.Nullable<double> HoopSize1, string HoopMat1, global::System.Nullable<double> HoopNX1, global::System.Nullable<double> HoopNY1, global::System.Nullable<double> HoopPitch1, global::System.Nullable<double> RcX2, global::System.Nullable<double> RcY2, global::System.Nullable<double> DBaｒSize2, string DBarMat2, global::System.Nullable<double> DBarNX2, global::System.Nullable<double> DBarNY2, global::System.Nullable<double> DBarAllCount2, global::System.Nullable<double> HoopSize2, string HoopMat2, global::System.Nullable<double> HoopNX2, global::System.Nullable<double> HoopNY2, global::System.Nullable<double> HoopPitch2, global::System.Nullable<double> RcX3, global::System.Nullable<double> RcY3, global::System.Nullable<double> DBaｒSize3, string DBarMat3, global::System.Nullable<double> DBarNX3, global::System.Nullable<double> DBarNY3, global::System.Nullable<double> DBarAllCount3, global::System.Nullable<double> HoopSize3, string HoopMat3, global::System.Nullable<double> HoopNX3, global::System.Nullable<double> HoopNY3, global::System.Nullable<double> HoopPitch3, global::System.Nullable<double> RcX4, global::System.Nullable<double> RcY4, global::System.Nullable<double> DBarSize4, string DBarMat4, global::System.Nullable<double> DBarNX4, global::System.Nullable<double> DBarNY4, global::System.Nullable<double> DBarAllCount4, global::System.Nullable<double> HoopSize4, string HoopMat4, global::System.Nullable<double> HoopNX4, global::System.Nullable<double> HoopNY4, global::System.Nullable<double> HoopPitch4, global::System.Nullable<int> RotateFlag, global::System.Nullable<int> InnerColumnFlag, string ShearInputPunchPath, global::System.Nullable<double> min_qc_aQab_lx, global::System.Nullable<double> min_qc_aQab_ly, global::System.Nullable<double> min_qc_aQab_sx, global::System.Nullable<double> min_qc_aQab_sy, global::System.Nullable<double> min_qc_aQub_ux, global::System.Nullable<double> min_qc_aQub_uy) {
            if ((Name == null)) {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = ((string)(Name));
            }
            if ((ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((double)(ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((HbV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[2].Value = ((double)(HbV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((PartsWeight.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((double)(PartsWeight.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((AbD.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(AbD.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((KbsX.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(KbsX.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((KbsY.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(KbsY.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((_KbsX_SI_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(_KbsX_SI_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((_KbsY_SI_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(_KbsY_SI_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((Ql1X.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(Ql1X.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((Ql1Y.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(Ql1Y.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Ql2X.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(Ql2X.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Ql2Y.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(Ql2Y.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Qa1X.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(Qa1X.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Qa1Y.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(Qa1Y.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Qa2X.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(Qa2X.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Qa2Y.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(Qa2Y.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Qu1X.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(Qu1X.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((Qu1Y.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((double)(Qu1Y.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Qu2X.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(Qu2X.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((Qu2Y.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(Qu2Y.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((PalX.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(PalX.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((PalY.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(PalY.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((PasX.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(PasX.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((PasY.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(PasY.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((PuX.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(PuX.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((PuY.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(PuY.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((NAlpha.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(NAlpha.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((TLengthO.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((double)(TLengthO.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((TLengthC.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((double)(TLengthC.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((L1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((double)(L1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((L_C.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((double)(L_C.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((RcX1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(RcX1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((RcY1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((double)(RcY1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((DBaｒSize1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((double)(DBaｒSize1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((DBarMat1 == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(DBarMat1));
            }
            if ((DBarNX1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(DBarNX1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((DBarNY1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((double)(DBarNY1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((DBarAllCount1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(DBarAllCount1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((HoopSize1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((double)(HoopSize1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((HoopMat1 == null)) {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = ((string)(HoopMat1));
            }
            if ((HoopNX1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(HoopNX1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((HoopNY1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(HoopNY1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((HoopPitch1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(HoopPitch1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((RcX2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(RcX2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((RcY2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(RcY2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((DBaｒSize2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(DBaｒSize2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((DBarMat2 == null)) {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = ((string)(DBarMat2));
            }
            if ((DBarNX2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(DBarNX2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((DBarNY2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(DBarNY2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((DBarAllCount2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(DBarAllCount2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((HoopSize2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(HoopSize2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((HoopMat2 == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(HoopMat2));
            }
            if ((HoopNX2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(HoopNX2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((HoopNY2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(HoopNY2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((HoopPitch2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(HoopPitch2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((RcX3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((double)(RcX3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((RcY3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(RcY3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((DBaｒSize3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(DBaｒSize3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((DBarMat3 == null)) {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = ((string)(DBarMat3));
            }
            if ((DBarNX3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(DBarNX3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((DBarNY3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((double)(DBarNY3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((DBarAllCount3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((double)(DBarAllCount3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((HoopSize3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((double)(HoopSize3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((HoopMat3 == null)) {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = ((string)(HoopMat3));
            }
            if ((HoopNX3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((double)(HoopNX3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((HoopNY3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((double)(HoopNY3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((HoopPitch3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((double)(HoopPitch3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((RcX4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((double)(RcX4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((RcY4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((double)(RcY4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((DBarSize4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((double)(DBarSize4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((DBarMat4 == null)) {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = ((string)(DBarMat4));
            }
            if ((DBarNX4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((double)(DBarNX4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((DBarNY4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((double)(DBarNY4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((DBarAllCount4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((double)(DBarAllCount4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((HoopSize4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((double)(HoopSize4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((HoopMat4 == null)) {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = ((string)(HoopMat4));
            }
            if ((HoopNX4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((double)(HoopNX4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((HoopNY4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((double)(HoopNY4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((HoopPitch4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((double)(HoopPitch4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((RotateFlag.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((int)(RotateFlag.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((InnerColumnFlag.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((int)(InnerColumnFlag.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((ShearInputPunchPath == null)) {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = ((string)(ShearInputPunchPath));
            }
            if ((min_qc_aQab_lx.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((double)(min_qc_aQab_lx.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((min_qc_aQab_ly.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((double)(min_qc_aQab_ly.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((min_qc_aQab_sx.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((double)(min_qc_aQab_sx.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((min_qc_aQab_sy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((double)(min_qc_aQab_sy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((min_qc_aQub_ux.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((double)(min_qc_aQub_ux.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((min_qc_aQub_uy.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((double)(min_qc_aQub_uy.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}

#pragma warning restore 1591
