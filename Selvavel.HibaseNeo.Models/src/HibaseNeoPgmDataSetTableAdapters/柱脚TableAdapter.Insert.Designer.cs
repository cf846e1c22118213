namespace Selvavel.HibaseNeo.Models.HibaseNeoPgmDataSetTableAdapters {
    
    
    public partial class 柱脚TableAdapter : global::System.ComponentModel.Component {

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(global::System.Nullable<int> ID1, global::System.Nullable<double> ID, string 形式名, global::System.Nullable<double> HbV, global::System.Nullable<double> ColV, global::System.Nullable<double> ColSize, global::System.Nullable<double> ColWidth, global::System.Nullable<double> DispF, global::System.Nullable<double> A, global::System.Nullable<double> B, global::System.Nullable<double> C, global::System.Nullable<double> Dt1_1, global::System.Nullable<double> Dt1_2, global::System.Nullable<double> Dt2_1, global::System.Nullable<double> Dt2_2, global::System.Nullable<double> Dt3_1, global::System.Nullable<double> Dt3_2, global::System.Nullable<double> bb, int Ta0, global::System.Nullable<double> β1, global::System.Nullable<double> β2, global::System.Nullable<double> β3, global::System.Nullable<double> α, global::System.Nullable<double> _fc2_L_, global::System.Nullable<double> _fc2_S_, global::System.Nullable<double> eAx1, global::System.Nullable<double> eAx2, global::System.Nullable<double> eAy1, global::System.Nullable<double> eAy2, global::System.Nullable<double> E, global::System.Nullable<double> F, global::System.Nullable<double> W, global::System.Nullable<double> G, global::System.Nullable<double> L_tf1, global::System.Nullable<double> L_tf2, global::System.Nullable<double> L_lf, global::System.Nullable<double> L_y1, global::System.Nullable<double> L_y2, global::System.Nullable<double> L_y3, global::System.Nullable<double> L_l1, global::System.Nullable<double> ex, global::System.Nullable<double> ey, global::System.Nullable<double> H, global::System.Nullable<double> t2, global::System.Nullable<double> t3, global::System.Nullable<double> t1, global::System.Nullable<double> t4, global::System.Nullable<double> 重量, global::System.Nullable<double> AbV, global::System.Nullable<double> AbN, global::System.Nullable<double> AbCount, global::System.Nullable<double> Ab径1, global::System.Nullable<double> KbsX1, global::System.Nullable<double> KbsY1, global::System.Nullable<double> KbsX1SI, global::System.Nullable<double> KbsY1SI, global::System.Nullable<double> EX1, global::System.Nullable<double> EY1, global::System.Nullable<double> 部品重量1, global::System.Nullable<double> Ab径2, global::System.Nullable<double> KbsX2, global::System.Nullable<double> KbsY2, global::System.Nullable<double> KbsX2SI, global::System.Nullable<double> KbsY2SI, global::System.Nullable<double> EX2, global::System.Nullable<double> EY2, global::System.Nullable<double> 部品重量2, global::System.Nullable<double> Ab径3, global::System.Nullable<double> KbsX3, global::System.Nullable<double> KbsY3, global::System.Nullable<double> KbsX3SI, global::System.Nullable<double> KbsY3SI, global::System.Nullable<double> EX3, global::System.Nullable<double> EY3, global::System.Nullable<double> 部品重量3, global::System.Nullable<double> Ab径4, global::System.Nullable<double> KbsX4, global::System.Nullable<double> KbsY4, global::System.Nullable<double> KbsX4SI, global::System.Nullable<double> KbsY4SI, global::System.Nullable<double> EX4, global::System.Nullable<double> EY4, global::System.Nullable<double> 部品重量4, global::System.Nullable<double> F83, global::System.Nullable<double> 最小板厚, global::System.Nullable<double> 最大板厚, global::System.Nullable<double> 外幅上限, global::System.Nullable<double> 内幅下限, global::System.Nullable<double> ウェブ厚上限, global::System.Nullable<double> フランジ幅上限) {
            if ((ID1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(ID1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((ID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[1].Value = ((double)(ID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((形式名 == null)) {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[2].Value = ((string)(形式名));
            }
            if ((HbV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((double)(HbV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((ColV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((double)(ColV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((ColSize.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((double)(ColSize.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((ColWidth.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((double)(ColWidth.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((DispF.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[7].Value = ((double)(DispF.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((A.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((double)(A.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((B.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((double)(B.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((C.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[10].Value = ((double)(C.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Dt1_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((double)(Dt1_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((Dt1_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((double)(Dt1_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((Dt2_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[13].Value = ((double)(Dt2_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((Dt2_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((double)(Dt2_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((Dt3_1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((double)(Dt3_1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((Dt3_2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((double)(Dt3_2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((bb.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((double)(bb.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[18].Value = ((int)(Ta0));
            if ((β1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((double)(β1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((β2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((double)(β2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((β3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((double)(β3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((α.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((double)(α.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((_fc2_L_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((double)(_fc2_L_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((_fc2_S_.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((double)(_fc2_S_.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((eAx1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((double)(eAx1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((eAx2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((double)(eAx2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((eAy1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((double)(eAy1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((eAy2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[28].Value = ((double)(eAy2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((E.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((double)(E.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((F.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[30].Value = ((double)(F.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((W.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[31].Value = ((double)(W.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            if ((G.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[32].Value = ((double)(G.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            if ((L_tf1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((double)(L_tf1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((L_tf2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((double)(L_tf2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((L_lf.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[35].Value = ((double)(L_lf.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            if ((L_y1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((double)(L_y1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((L_y2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((double)(L_y2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((L_y3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((double)(L_y3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((L_l1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((double)(L_l1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((ex.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((double)(ex.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((ey.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((double)(ey.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((H.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((double)(H.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((t2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((double)(t2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((t3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((double)(t3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((t1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((double)(t1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((t4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((double)(t4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((重量.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((double)(重量.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((AbV.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((double)(AbV.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((AbN.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((double)(AbN.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((AbCount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((double)(AbCount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Ab径1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[51].Value = ((double)(Ab径1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            if ((KbsX1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[52].Value = ((double)(KbsX1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((KbsY1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[53].Value = ((double)(KbsY1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[53].Value = global::System.DBNull.Value;
            }
            if ((KbsX1SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[54].Value = ((double)(KbsX1SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((KbsY1SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[55].Value = ((double)(KbsY1SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            if ((EX1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[56].Value = ((double)(EX1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((EY1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[57].Value = ((double)(EY1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[57].Value = global::System.DBNull.Value;
            }
            if ((部品重量1.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[58].Value = ((double)(部品重量1.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Ab径2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[59].Value = ((double)(Ab径2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((KbsX2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[60].Value = ((double)(KbsX2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((KbsY2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[61].Value = ((double)(KbsY2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((KbsX2SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[62].Value = ((double)(KbsX2SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            if ((KbsY2SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[63].Value = ((double)(KbsY2SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((EX2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[64].Value = ((double)(EX2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            if ((EY2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[65].Value = ((double)(EY2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            if ((部品重量2.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[66].Value = ((double)(部品重量2.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Ab径3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[67].Value = ((double)(Ab径3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            if ((KbsX3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[68].Value = ((double)(KbsX3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((KbsY3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[69].Value = ((double)(KbsY3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((KbsX3SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[70].Value = ((double)(KbsX3SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((KbsY3SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[71].Value = ((double)(KbsY3SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((EX3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[72].Value = ((double)(EX3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            if ((EY3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[73].Value = ((double)(EY3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((部品重量3.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[74].Value = ((double)(部品重量3.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            if ((Ab径4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[75].Value = ((double)(Ab径4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            if ((KbsX4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[76].Value = ((double)(KbsX4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((KbsY4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[77].Value = ((double)(KbsY4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            if ((KbsX4SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[78].Value = ((double)(KbsX4SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((KbsY4SI.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[79].Value = ((double)(KbsY4SI.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((EX4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[80].Value = ((double)(EX4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            if ((EY4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[81].Value = ((double)(EY4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((部品重量4.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[82].Value = ((double)(部品重量4.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((F83.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[83].Value = ((double)(F83.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((最小板厚.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[84].Value = ((double)(最小板厚.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((最大板厚.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[85].Value = ((double)(最大板厚.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((外幅上限.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[86].Value = ((double)(外幅上限.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((内幅下限.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[87].Value = ((double)(内幅下限.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((ウェブ厚上限.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[88].Value = ((double)(ウェブ厚上限.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            if ((フランジ幅上限.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[89].Value = ((double)(フランジ幅上限.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[89].Value = global::System.DBNull.Value;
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
