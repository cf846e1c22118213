#pragma warning disable 1591

namespace Selvavel.HibaseNeo.Models {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    /// <remarks>
    /// Only the tables, columns and members the code calls. The master tables are filled one by
    /// one by their TableAdapters (Master.Refresh) and are not held in a DataSet instance, so the
    /// Get...Rows accessors look the related rows up in the master's tables instead of through
    /// DataRelations.
    /// </remarks>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlRootAttribute("HibaseNeoPgmDataSet")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class HibaseNeoPgmDataSet : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class 柱DataTable : global::System.Data.TypedTableBase<柱Row> {
            
            private global::System.Data.DataColumn column規格;
            private global::System.Data.DataColumn column柱種類;
            private global::System.Data.DataColumn column柱成;
            private global::System.Data.DataColumn columnフランジ幅;
            private global::System.Data.DataColumn columnウェブ厚;
            private global::System.Data.DataColumn columnフランジ厚;
            private global::System.Data.DataColumn column呼び柱成;
            private global::System.Data.DataColumn column呼びフランジ幅;
            private global::System.Data.DataColumn columnr;
            private global::System.Data.DataColumn column断面積;
            private global::System.Data.DataColumn columnZx;
            private global::System.Data.DataColumn columnZy;
            private global::System.Data.DataColumn columnZpx;
            private global::System.Data.DataColumn columnZpy;
            private global::System.Data.DataColumn column柱名;
            private global::System.Data.DataColumn column形式名;
            private global::System.Data.DataColumn column辺比;
            private global::System.Data.DataColumn column辺数;
            private global::System.Data.DataColumn columninput_seq;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 柱DataTable() {
                this.TableName = "柱";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 規格Column {
                get { return this.column規格; }
            }
            
            internal global::System.Data.DataColumn 柱種類Column {
                get { return this.column柱種類; }
            }
            
            internal global::System.Data.DataColumn 柱成Column {
                get { return this.column柱成; }
            }
            
            internal global::System.Data.DataColumn フランジ幅Column {
                get { return this.columnフランジ幅; }
            }
            
            internal global::System.Data.DataColumn ウェブ厚Column {
                get { return this.columnウェブ厚; }
            }
            
            internal global::System.Data.DataColumn フランジ厚Column {
                get { return this.columnフランジ厚; }
            }
            
            internal global::System.Data.DataColumn 呼び柱成Column {
                get { return this.column呼び柱成; }
            }
            
            internal global::System.Data.DataColumn 呼びフランジ幅Column {
                get { return this.column呼びフランジ幅; }
            }
            
            internal global::System.Data.DataColumn rColumn {
                get { return this.columnr; }
            }
            
            internal global::System.Data.DataColumn 断面積Column {
                get { return this.column断面積; }
            }
            
            internal global::System.Data.DataColumn ZxColumn {
                get { return this.columnZx; }
            }
            
            internal global::System.Data.DataColumn ZyColumn {
                get { return this.columnZy; }
            }
            
            internal global::System.Data.DataColumn ZpxColumn {
                get { return this.columnZpx; }
            }
            
            internal global::System.Data.DataColumn ZpyColumn {
                get { return this.columnZpy; }
            }
            
            internal global::System.Data.DataColumn 柱名Column {
                get { return this.column柱名; }
            }
            
            internal global::System.Data.DataColumn 形式名Column {
                get { return this.column形式名; }
            }
            
            internal global::System.Data.DataColumn 辺比Column {
                get { return this.column辺比; }
            }
            
            internal global::System.Data.DataColumn 辺数Column {
                get { return this.column辺数; }
            }
            
            internal global::System.Data.DataColumn input_seqColumn {
                get { return this.columninput_seq; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column規格 = new global::System.Data.DataColumn("規格", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column規格);
                this.column柱種類 = new global::System.Data.DataColumn("柱種類", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱種類);
                this.column柱成 = new global::System.Data.DataColumn("柱成", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱成);
                this.columnフランジ幅 = new global::System.Data.DataColumn("フランジ幅", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnフランジ幅);
                this.columnウェブ厚 = new global::System.Data.DataColumn("ウェブ厚", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnウェブ厚);
                this.columnフランジ厚 = new global::System.Data.DataColumn("フランジ厚", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnフランジ厚);
                this.column呼び柱成 = new global::System.Data.DataColumn("呼び柱成", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column呼び柱成);
                this.column呼びフランジ幅 = new global::System.Data.DataColumn("呼びフランジ幅", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column呼びフランジ幅);
                this.columnr = new global::System.Data.DataColumn("r", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnr);
                this.column断面積 = new global::System.Data.DataColumn("断面積", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column断面積);
                this.columnZx = new global::System.Data.DataColumn("Zx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZx);
                this.columnZy = new global::System.Data.DataColumn("Zy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZy);
                this.columnZpx = new global::System.Data.DataColumn("Zpx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZpx);
                this.columnZpy = new global::System.Data.DataColumn("Zpy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnZpy);
                this.column柱名 = new global::System.Data.DataColumn("柱名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱名);
                this.column形式名 = new global::System.Data.DataColumn("形式名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column形式名);
                this.column辺比 = new global::System.Data.DataColumn("辺比", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column辺比);
                this.column辺数 = new global::System.Data.DataColumn("辺数", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column辺数);
                this.columninput_seq = new global::System.Data.DataColumn("input_seq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columninput_seq);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 柱Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(柱Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class F値DataTable : global::System.Data.TypedTableBase<F値Row> {
            
            private global::System.Data.DataColumn column規格;
            private global::System.Data.DataColumn column柱材料;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnＦ値;
            private global::System.Data.DataColumn column優先度;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public F値DataTable() {
                this.TableName = "F値";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 規格Column {
                get { return this.column規格; }
            }
            
            internal global::System.Data.DataColumn 柱材料Column {
                get { return this.column柱材料; }
            }
            
            internal global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            internal global::System.Data.DataColumn Ｆ値Column {
                get { return this.columnＦ値; }
            }
            
            internal global::System.Data.DataColumn 優先度Column {
                get { return this.column優先度; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column規格 = new global::System.Data.DataColumn("規格", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column規格);
                this.column柱材料 = new global::System.Data.DataColumn("柱材料", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱材料);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnＦ値 = new global::System.Data.DataColumn("Ｆ値", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnＦ値);
                this.column優先度 = new global::System.Data.DataColumn("優先度", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column優先度);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new F値Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(F値Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class 柱脚DataTable : global::System.Data.TypedTableBase<柱脚Row> {
            
            private global::System.Data.DataColumn column形式名;
            private global::System.Data.DataColumn columnAbCount;
            private global::System.Data.DataColumn columnβ3;
            private global::System.Data.DataColumn column柱脚No;
            private global::System.Data.DataColumn column参照鋼No;
            private global::System.Data.DataColumn column鉄筋種類パターン;
            private global::System.Data.DataColumn columnColV;
            private global::System.Data.DataColumn columnColSize;
            private global::System.Data.DataColumn columnColWidth;
            private global::System.Data.DataColumn columnAb径1;
            private global::System.Data.DataColumn columnAb径2;
            private global::System.Data.DataColumn columnAb径3;
            private global::System.Data.DataColumn columnAb径4;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnHbV;
            private global::System.Data.DataColumn columnDispF;
            private global::System.Data.DataColumn columnsector_id;
            private global::System.Data.DataColumn column柱脚工法ID;
            private global::System.Data.DataColumn columnt2;
            private global::System.Data.DataColumn column最大板厚;
            private global::System.Data.DataColumn column最小板厚;
            private global::System.Data.DataColumn column外幅上限;
            private global::System.Data.DataColumn column内幅下限;
            private global::System.Data.DataColumn columnウェブ厚上限;
            private global::System.Data.DataColumn columnフランジ幅上限;
            private global::System.Data.DataColumn columnA;
            private global::System.Data.DataColumn columnB;
            private global::System.Data.DataColumn columnC;
            private global::System.Data.DataColumn columnDt1_1;
            private global::System.Data.DataColumn columnDt1_2;
            private global::System.Data.DataColumn columnDt2_1;
            private global::System.Data.DataColumn columnDt2_2;
            private global::System.Data.DataColumn columnDt3_1;
            private global::System.Data.DataColumn columnDt3_2;
            private global::System.Data.DataColumn columnbb;
            private global::System.Data.DataColumn columnTa0;
            private global::System.Data.DataColumn columnβ1;
            private global::System.Data.DataColumn columnβ2;
            private global::System.Data.DataColumn columnα;
            private global::System.Data.DataColumn column_fc2_L_;
            private global::System.Data.DataColumn column_fc2_S_;
            private global::System.Data.DataColumn columnex;
            private global::System.Data.DataColumn columney;
            private global::System.Data.DataColumn columnAbN;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 柱脚DataTable() {
                this.TableName = "柱脚";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 形式名Column {
                get { return this.column形式名; }
            }
            
            internal global::System.Data.DataColumn AbCountColumn {
                get { return this.columnAbCount; }
            }
            
            internal global::System.Data.DataColumn β3Column {
                get { return this.columnβ3; }
            }
            
            internal global::System.Data.DataColumn 柱脚NoColumn {
                get { return this.column柱脚No; }
            }
            
            internal global::System.Data.DataColumn 参照鋼NoColumn {
                get { return this.column参照鋼No; }
            }
            
            internal global::System.Data.DataColumn 鉄筋種類パターンColumn {
                get { return this.column鉄筋種類パターン; }
            }
            
            internal global::System.Data.DataColumn ColVColumn {
                get { return this.columnColV; }
            }
            
            internal global::System.Data.DataColumn ColSizeColumn {
                get { return this.columnColSize; }
            }
            
            internal global::System.Data.DataColumn ColWidthColumn {
                get { return this.columnColWidth; }
            }
            
            internal global::System.Data.DataColumn Ab径1Column {
                get { return this.columnAb径1; }
            }
            
            internal global::System.Data.DataColumn Ab径2Column {
                get { return this.columnAb径2; }
            }
            
            internal global::System.Data.DataColumn Ab径3Column {
                get { return this.columnAb径3; }
            }
            
            internal global::System.Data.DataColumn Ab径4Column {
                get { return this.columnAb径4; }
            }
            
            internal global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            internal global::System.Data.DataColumn HbVColumn {
                get { return this.columnHbV; }
            }
            
            internal global::System.Data.DataColumn DispFColumn {
                get { return this.columnDispF; }
            }
            
            internal global::System.Data.DataColumn sector_idColumn {
                get { return this.columnsector_id; }
            }
            
            internal global::System.Data.DataColumn 柱脚工法IDColumn {
                get { return this.column柱脚工法ID; }
            }
            
            internal global::System.Data.DataColumn t2Column {
                get { return this.columnt2; }
            }
            
            internal global::System.Data.DataColumn 最大板厚Column {
                get { return this.column最大板厚; }
            }
            
            internal global::System.Data.DataColumn 最小板厚Column {
                get { return this.column最小板厚; }
            }
            
            internal global::System.Data.DataColumn 外幅上限Column {
                get { return this.column外幅上限; }
            }
            
            internal global::System.Data.DataColumn 内幅下限Column {
                get { return this.column内幅下限; }
            }
            
            internal global::System.Data.DataColumn ウェブ厚上限Column {
                get { return this.columnウェブ厚上限; }
            }
            
            internal global::System.Data.DataColumn フランジ幅上限Column {
                get { return this.columnフランジ幅上限; }
            }
            
            internal global::System.Data.DataColumn AColumn {
                get { return this.columnA; }
            }
            
            internal global::System.Data.DataColumn BColumn {
                get { return this.columnB; }
            }
            
            internal global::System.Data.DataColumn CColumn {
                get { return this.columnC; }
            }
            
            internal global::System.Data.DataColumn Dt1_1Column {
                get { return this.columnDt1_1; }
            }
            
            internal global::System.Data.DataColumn Dt1_2Column {
                get { return this.columnDt1_2; }
            }
            
            internal global::System.Data.DataColumn Dt2_1Column {
                get { return this.columnDt2_1; }
            }
            
            internal global::System.Data.DataColumn Dt2_2Column {
                get { return this.columnDt2_2; }
            }
            
            internal global::System.Data.DataColumn Dt3_1Column {
                get { return this.columnDt3_1; }
            }
            
            internal global::System.Data.DataColumn Dt3_2Column {
                get { return this.columnDt3_2; }
            }
            
            internal global::System.Data.DataColumn bbColumn {
                get { return this.columnbb; }
            }
            
            internal global::System.Data.DataColumn Ta0Column {
                get { return this.columnTa0; }
            }
            
            internal global::System.Data.DataColumn β1Column {
                get { return this.columnβ1; }
            }
            
            internal global::System.Data.DataColumn β2Column {
                get { return this.columnβ2; }
            }
            
            internal global::System.Data.DataColumn αColumn {
                get { return this.columnα; }
            }
            
            internal global::System.Data.DataColumn _fc2_L_Column {
                get { return this.column_fc2_L_; }
            }
            
            internal global::System.Data.DataColumn _fc2_S_Column {
                get { return this.column_fc2_S_; }
            }
            
            internal global::System.Data.DataColumn exColumn {
                get { return this.columnex; }
            }
            
            internal global::System.Data.DataColumn eyColumn {
                get { return this.columney; }
            }
            
            internal global::System.Data.DataColumn AbNColumn {
                get { return this.columnAbN; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column形式名 = new global::System.Data.DataColumn("形式名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column形式名);
                this.columnAbCount = new global::System.Data.DataColumn("AbCount", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbCount);
                this.columnβ3 = new global::System.Data.DataColumn("β3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnβ3);
                this.column柱脚No = new global::System.Data.DataColumn("柱脚No", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚No);
                this.column参照鋼No = new global::System.Data.DataColumn("参照鋼No", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column参照鋼No);
                this.column鉄筋種類パターン = new global::System.Data.DataColumn("鉄筋種類パターン", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column鉄筋種類パターン);
                this.columnColV = new global::System.Data.DataColumn("ColV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColV);
                this.columnColSize = new global::System.Data.DataColumn("ColSize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColSize);
                this.columnColWidth = new global::System.Data.DataColumn("ColWidth", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColWidth);
                this.columnAb径1 = new global::System.Data.DataColumn("Ab径1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAb径1);
                this.columnAb径2 = new global::System.Data.DataColumn("Ab径2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAb径2);
                this.columnAb径3 = new global::System.Data.DataColumn("Ab径3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAb径3);
                this.columnAb径4 = new global::System.Data.DataColumn("Ab径4", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAb径4);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnHbV = new global::System.Data.DataColumn("HbV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHbV);
                this.columnDispF = new global::System.Data.DataColumn("DispF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDispF);
                this.columnsector_id = new global::System.Data.DataColumn("sector_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsector_id);
                this.column柱脚工法ID = new global::System.Data.DataColumn("柱脚工法ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚工法ID);
                this.columnt2 = new global::System.Data.DataColumn("t2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt2);
                this.column最大板厚 = new global::System.Data.DataColumn("最大板厚", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column最大板厚);
                this.column最小板厚 = new global::System.Data.DataColumn("最小板厚", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column最小板厚);
                this.column外幅上限 = new global::System.Data.DataColumn("外幅上限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column外幅上限);
                this.column内幅下限 = new global::System.Data.DataColumn("内幅下限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column内幅下限);
                this.columnウェブ厚上限 = new global::System.Data.DataColumn("ウェブ厚上限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnウェブ厚上限);
                this.columnフランジ幅上限 = new global::System.Data.DataColumn("フランジ幅上限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnフランジ幅上限);
                this.columnA = new global::System.Data.DataColumn("A", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnA);
                this.columnB = new global::System.Data.DataColumn("B", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB);
                this.columnC = new global::System.Data.DataColumn("C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC);
                this.columnDt1_1 = new global::System.Data.DataColumn("Dt1_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDt1_1);
                this.columnDt1_2 = new global::System.Data.DataColumn("Dt1_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDt1_2);
                this.columnDt2_1 = new global::System.Data.DataColumn("Dt2_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDt2_1);
                this.columnDt2_2 = new global::System.Data.DataColumn("Dt2_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDt2_2);
                this.columnDt3_1 = new global::System.Data.DataColumn("Dt3_1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDt3_1);
                this.columnDt3_2 = new global::System.Data.DataColumn("Dt3_2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDt3_2);
                this.columnbb = new global::System.Data.DataColumn("bb", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbb);
                this.columnTa0 = new global::System.Data.DataColumn("Ta0", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTa0);
                this.columnβ1 = new global::System.Data.DataColumn("β1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnβ1);
                this.columnβ2 = new global::System.Data.DataColumn("β2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnβ2);
                this.columnα = new global::System.Data.DataColumn("α", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnα);
                this.column_fc2_L_ = new global::System.Data.DataColumn("_fc2_L_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_fc2_L_);
                this.column_fc2_S_ = new global::System.Data.DataColumn("_fc2_S_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_fc2_S_);
                this.columnex = new global::System.Data.DataColumn("ex", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnex);
                this.columney = new global::System.Data.DataColumn("ey", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columney);
                this.columnAbN = new global::System.Data.DataColumn("AbN", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbN);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 柱脚Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(柱脚Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class 柱脚工法DataTable : global::System.Data.TypedTableBase<柱脚工法Row> {
            
            private global::System.Data.DataColumn column柱脚No;
            private global::System.Data.DataColumn column鉄筋本数;
            private global::System.Data.DataColumn column適用サイズMin;
            private global::System.Data.DataColumn column適用サイズMax;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnHbV;
            private global::System.Data.DataColumn column名称;
            private global::System.Data.DataColumn columnNamingRule;
            private global::System.Data.DataColumn columnIsPossibleConnectBrace;
            private global::System.Data.DataColumn columnIsClearbase;
            private global::System.Data.DataColumn columnIsNEO;
            private global::System.Data.DataColumn columnIsECO;
            private global::System.Data.DataColumn columnIsG;
            private global::System.Data.DataColumn columnIsNhb;
            private global::System.Data.DataColumn columnIsLB;
            private global::System.Data.DataColumn columnIsKB;
            private global::System.Data.DataColumn columnIsPIN;
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn column柱脚工法CD;
            private global::System.Data.DataColumn column柱脚工法名;
            private global::System.Data.DataColumn columnAnchorBoltF;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 柱脚工法DataTable() {
                this.TableName = "柱脚工法";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 柱脚NoColumn {
                get { return this.column柱脚No; }
            }
            
            internal global::System.Data.DataColumn 鉄筋本数Column {
                get { return this.column鉄筋本数; }
            }
            
            internal global::System.Data.DataColumn 適用サイズMinColumn {
                get { return this.column適用サイズMin; }
            }
            
            internal global::System.Data.DataColumn 適用サイズMaxColumn {
                get { return this.column適用サイズMax; }
            }
            
            internal global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            internal global::System.Data.DataColumn HbVColumn {
                get { return this.columnHbV; }
            }
            
            internal global::System.Data.DataColumn 名称Column {
                get { return this.column名称; }
            }
            
            internal global::System.Data.DataColumn NamingRuleColumn {
                get { return this.columnNamingRule; }
            }
            
            internal global::System.Data.DataColumn IsPossibleConnectBraceColumn {
                get { return this.columnIsPossibleConnectBrace; }
            }
            
            internal global::System.Data.DataColumn IsClearbaseColumn {
                get { return this.columnIsClearbase; }
            }
            
            internal global::System.Data.DataColumn IsNEOColumn {
                get { return this.columnIsNEO; }
            }
            
            internal global::System.Data.DataColumn IsECOColumn {
                get { return this.columnIsECO; }
            }
            
            internal global::System.Data.DataColumn IsGColumn {
                get { return this.columnIsG; }
            }
            
            internal global::System.Data.DataColumn IsNhbColumn {
                get { return this.columnIsNhb; }
            }
            
            internal global::System.Data.DataColumn IsLBColumn {
                get { return this.columnIsLB; }
            }
            
            internal global::System.Data.DataColumn IsKBColumn {
                get { return this.columnIsKB; }
            }
            
            internal global::System.Data.DataColumn IsPINColumn {
                get { return this.columnIsPIN; }
            }
            
            internal global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            internal global::System.Data.DataColumn 柱脚工法CDColumn {
                get { return this.column柱脚工法CD; }
            }
            
            internal global::System.Data.DataColumn 柱脚工法名Column {
                get { return this.column柱脚工法名; }
            }
            
            internal global::System.Data.DataColumn AnchorBoltFColumn {
                get { return this.columnAnchorBoltF; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column柱脚No = new global::System.Data.DataColumn("柱脚No", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚No);
                this.column鉄筋本数 = new global::System.Data.DataColumn("鉄筋本数", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column鉄筋本数);
                this.column適用サイズMin = new global::System.Data.DataColumn("適用サイズMin", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column適用サイズMin);
                this.column適用サイズMax = new global::System.Data.DataColumn("適用サイズMax", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column適用サイズMax);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnHbV = new global::System.Data.DataColumn("HbV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHbV);
                this.column名称 = new global::System.Data.DataColumn("名称", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column名称);
                this.columnNamingRule = new global::System.Data.DataColumn("NamingRule", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNamingRule);
                this.columnIsPossibleConnectBrace = new global::System.Data.DataColumn("IsPossibleConnectBrace", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPossibleConnectBrace);
                this.columnIsClearbase = new global::System.Data.DataColumn("IsClearbase", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsClearbase);
                this.columnIsNEO = new global::System.Data.DataColumn("IsNEO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNEO);
                this.columnIsECO = new global::System.Data.DataColumn("IsECO", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsECO);
                this.columnIsG = new global::System.Data.DataColumn("IsG", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsG);
                this.columnIsNhb = new global::System.Data.DataColumn("IsNhb", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsNhb);
                this.columnIsLB = new global::System.Data.DataColumn("IsLB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsLB);
                this.columnIsKB = new global::System.Data.DataColumn("IsKB", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsKB);
                this.columnIsPIN = new global::System.Data.DataColumn("IsPIN", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsPIN);
                this.columnID = new global::System.Data.DataColumn("ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.column柱脚工法CD = new global::System.Data.DataColumn("柱脚工法CD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚工法CD);
                this.column柱脚工法名 = new global::System.Data.DataColumn("柱脚工法名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚工法名);
                this.columnAnchorBoltF = new global::System.Data.DataColumn("AnchorBoltF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnchorBoltF);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 柱脚工法Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(柱脚工法Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class FCDataTable : global::System.Data.TypedTableBase<FCRow> {
            
            private global::System.Data.DataColumn columnFC;
            private global::System.Data.DataColumn columnCalcFC;
            private global::System.Data.DataColumn columnUseBase;
            private global::System.Data.DataColumn columnUseSlab;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public FCDataTable() {
                this.TableName = "FC";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn FCColumn {
                get { return this.columnFC; }
            }
            
            internal global::System.Data.DataColumn CalcFCColumn {
                get { return this.columnCalcFC; }
            }
            
            internal global::System.Data.DataColumn UseBaseColumn {
                get { return this.columnUseBase; }
            }
            
            internal global::System.Data.DataColumn UseSlabColumn {
                get { return this.columnUseSlab; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnFC = new global::System.Data.DataColumn("FC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFC);
                this.columnCalcFC = new global::System.Data.DataColumn("CalcFC", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalcFC);
                this.columnUseBase = new global::System.Data.DataColumn("UseBase", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseBase);
                this.columnUseSlab = new global::System.Data.DataColumn("UseSlab", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseSlab);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new FCRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(FCRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class ABoltDataTable : global::System.Data.TypedTableBase<ABoltRow> {
            
            private global::System.Data.DataColumn columnAbD;
            private global::System.Data.DataColumn columnbeta;
            private global::System.Data.DataColumn columnbQl;
            private global::System.Data.DataColumn columnbQa;
            private global::System.Data.DataColumn columnbQu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public ABoltDataTable() {
                this.TableName = "ABolt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn AbDColumn {
                get { return this.columnAbD; }
            }
            
            internal global::System.Data.DataColumn betaColumn {
                get { return this.columnbeta; }
            }
            
            internal global::System.Data.DataColumn bQlColumn {
                get { return this.columnbQl; }
            }
            
            internal global::System.Data.DataColumn bQaColumn {
                get { return this.columnbQa; }
            }
            
            internal global::System.Data.DataColumn bQuColumn {
                get { return this.columnbQu; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnAbD = new global::System.Data.DataColumn("AbD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbD);
                this.columnbeta = new global::System.Data.DataColumn("beta", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbeta);
                this.columnbQl = new global::System.Data.DataColumn("bQl", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbQl);
                this.columnbQa = new global::System.Data.DataColumn("bQa", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbQa);
                this.columnbQu = new global::System.Data.DataColumn("bQu", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbQu);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ABoltRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(ABoltRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class AB断面積DataTable : global::System.Data.TypedTableBase<AB断面積Row> {
            
            private global::System.Data.DataColumn column呼び名;
            private global::System.Data.DataColumn column断面積;
            private global::System.Data.DataColumn column有効断面係数;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public AB断面積DataTable() {
                this.TableName = "AB断面積";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 呼び名Column {
                get { return this.column呼び名; }
            }
            
            internal global::System.Data.DataColumn 断面積Column {
                get { return this.column断面積; }
            }
            
            internal global::System.Data.DataColumn 有効断面係数Column {
                get { return this.column有効断面係数; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column呼び名 = new global::System.Data.DataColumn("呼び名", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column呼び名);
                this.column断面積 = new global::System.Data.DataColumn("断面積", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column断面積);
                this.column有効断面係数 = new global::System.Data.DataColumn("有効断面係数", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column有効断面係数);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new AB断面積Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(AB断面積Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class 配筋DataTable : global::System.Data.TypedTableBase<配筋Row> {
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 配筋DataTable() {
                this.TableName = "配筋";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配筋Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(配筋Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class 配筋BS1DataTable : global::System.Data.TypedTableBase<配筋BS1Row> {
            
            private global::System.Data.DataColumn columnName;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 配筋BS1DataTable() {
                this.TableName = "配筋BS1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配筋BS1Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(配筋BS1Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class HbDataDataTable : global::System.Data.TypedTableBase<HbDataRow> {
            
            private global::System.Data.DataColumn columnID;
            private global::System.Data.DataColumn columnせい;
            private global::System.Data.DataColumn columnTW;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnAbD;
            private global::System.Data.DataColumn column柱脚工法CD;
            private global::System.Data.DataColumn column柱脚工法ID;
            private global::System.Data.DataColumn columnShearInputPunchPath;
            private global::System.Data.DataColumn columnInnerColumnFlag;
            private global::System.Data.DataColumn column_KbsX_SI_;
            private global::System.Data.DataColumn column_KbsY_SI_;
            private global::System.Data.DataColumn columnQl1X;
            private global::System.Data.DataColumn columnQl1Y;
            private global::System.Data.DataColumn columnQl2X;
            private global::System.Data.DataColumn columnQl2Y;
            private global::System.Data.DataColumn columnQa1X;
            private global::System.Data.DataColumn columnQa1Y;
            private global::System.Data.DataColumn columnQa2X;
            private global::System.Data.DataColumn columnQa2Y;
            private global::System.Data.DataColumn columnQu1X;
            private global::System.Data.DataColumn columnQu1Y;
            private global::System.Data.DataColumn columnQu2X;
            private global::System.Data.DataColumn columnQu2Y;
            private global::System.Data.DataColumn columnPalX;
            private global::System.Data.DataColumn columnPalY;
            private global::System.Data.DataColumn columnPasX;
            private global::System.Data.DataColumn columnPasY;
            private global::System.Data.DataColumn columnPuX;
            private global::System.Data.DataColumn columnPuY;
            private global::System.Data.DataColumn columnmin_qc_aQab_lx;
            private global::System.Data.DataColumn columnmin_qc_aQab_ly;
            private global::System.Data.DataColumn columnmin_qc_aQab_sx;
            private global::System.Data.DataColumn columnmin_qc_aQab_sy;
            private global::System.Data.DataColumn columnmin_qc_aQub_ux;
            private global::System.Data.DataColumn columnmin_qc_aQub_uy;
            private global::System.Data.DataColumn columnNAlpha;
            private global::System.Data.DataColumn columnL_C;
            private global::System.Data.DataColumn columnL1;
            private global::System.Data.DataColumn columnRotateFlag;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public HbDataDataTable() {
                this.TableName = "HbData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn IDColumn {
                get { return this.columnID; }
            }
            
            internal global::System.Data.DataColumn せいColumn {
                get { return this.columnせい; }
            }
            
            internal global::System.Data.DataColumn TWColumn {
                get { return this.columnTW; }
            }
            
            internal global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            internal global::System.Data.DataColumn AbDColumn {
                get { return this.columnAbD; }
            }
            
            internal global::System.Data.DataColumn 柱脚工法CDColumn {
                get { return this.column柱脚工法CD; }
            }
            
            internal global::System.Data.DataColumn 柱脚工法IDColumn {
                get { return this.column柱脚工法ID; }
            }
            
            internal global::System.Data.DataColumn ShearInputPunchPathColumn {
                get { return this.columnShearInputPunchPath; }
            }
            
            internal global::System.Data.DataColumn InnerColumnFlagColumn {
                get { return this.columnInnerColumnFlag; }
            }
            
            internal global::System.Data.DataColumn _KbsX_SI_Column {
                get { return this.column_KbsX_SI_; }
            }
            
            internal global::System.Data.DataColumn _KbsY_SI_Column {
                get { return this.column_KbsY_SI_; }
            }
            
            internal global::System.Data.DataColumn Ql1XColumn {
                get { return this.columnQl1X; }
            }
            
            internal global::System.Data.DataColumn Ql1YColumn {
                get { return this.columnQl1Y; }
            }
            
            internal global::System.Data.DataColumn Ql2XColumn {
                get { return this.columnQl2X; }
            }
            
            internal global::System.Data.DataColumn Ql2YColumn {
                get { return this.columnQl2Y; }
            }
            
            internal global::System.Data.DataColumn Qa1XColumn {
                get { return this.columnQa1X; }
            }
            
            internal global::System.Data.DataColumn Qa1YColumn {
                get { return this.columnQa1Y; }
            }
            
            internal global::System.Data.DataColumn Qa2XColumn {
                get { return this.columnQa2X; }
            }
            
            internal global::System.Data.DataColumn Qa2YColumn {
                get { return this.columnQa2Y; }
            }
            
            internal global::System.Data.DataColumn Qu1XColumn {
                get { return this.columnQu1X; }
            }
            
            internal global::System.Data.DataColumn Qu1YColumn {
                get { return this.columnQu1Y; }
            }
            
            internal global::System.Data.DataColumn Qu2XColumn {
                get { return this.columnQu2X; }
            }
            
            internal global::System.Data.DataColumn Qu2YColumn {
                get { return this.columnQu2Y; }
            }
            
            internal global::System.Data.DataColumn PalXColumn {
                get { return this.columnPalX; }
            }
            
            internal global::System.Data.DataColumn PalYColumn {
                get { return this.columnPalY; }
            }
            
            internal global::System.Data.DataColumn PasXColumn {
                get { return this.columnPasX; }
            }
            
            internal global::System.Data.DataColumn PasYColumn {
                get { return this.columnPasY; }
            }
            
            internal global::System.Data.DataColumn PuXColumn {
                get { return this.columnPuX; }
            }
            
            internal global::System.Data.DataColumn PuYColumn {
                get { return this.columnPuY; }
            }
            
            internal global::System.Data.DataColumn min_qc_aQab_lxColumn {
                get { return this.columnmin_qc_aQab_lx; }
            }
            
            internal global::System.Data.DataColumn min_qc_aQab_lyColumn {
                get { return this.columnmin_qc_aQab_ly; }
            }
            
            internal global::System.Data.DataColumn min_qc_aQab_sxColumn {
                get { return this.columnmin_qc_aQab_sx; }
            }
            
            internal global::System.Data.DataColumn min_qc_aQab_syColumn {
                get { return this.columnmin_qc_aQab_sy; }
            }
            
            internal global::System.Data.DataColumn min_qc_aQub_uxColumn {
                get { return this.columnmin_qc_aQub_ux; }
            }
            
            internal global::System.Data.DataColumn min_qc_aQub_uyColumn {
                get { return this.columnmin_qc_aQub_uy; }
            }
            
            internal global::System.Data.DataColumn NAlphaColumn {
                get { return this.columnNAlpha; }
            }
            
            internal global::System.Data.DataColumn L_CColumn {
                get { return this.columnL_C; }
            }
            
            internal global::System.Data.DataColumn L1Column {
                get { return this.columnL1; }
            }
            
            internal global::System.Data.DataColumn RotateFlagColumn {
                get { return this.columnRotateFlag; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnせい = new global::System.Data.DataColumn("せい", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnせい);
                this.columnTW = new global::System.Data.DataColumn("TW", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTW);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnAbD = new global::System.Data.DataColumn("AbD", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbD);
                this.column柱脚工法CD = new global::System.Data.DataColumn("柱脚工法CD", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚工法CD);
                this.column柱脚工法ID = new global::System.Data.DataColumn("柱脚工法ID", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚工法ID);
                this.columnShearInputPunchPath = new global::System.Data.DataColumn("ShearInputPunchPath", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShearInputPunchPath);
                this.columnInnerColumnFlag = new global::System.Data.DataColumn("InnerColumnFlag", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnerColumnFlag);
                this.column_KbsX_SI_ = new global::System.Data.DataColumn("_KbsX_SI_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_KbsX_SI_);
                this.column_KbsY_SI_ = new global::System.Data.DataColumn("_KbsY_SI_", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column_KbsY_SI_);
                this.columnQl1X = new global::System.Data.DataColumn("Ql1X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQl1X);
                this.columnQl1Y = new global::System.Data.DataColumn("Ql1Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQl1Y);
                this.columnQl2X = new global::System.Data.DataColumn("Ql2X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQl2X);
                this.columnQl2Y = new global::System.Data.DataColumn("Ql2Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQl2Y);
                this.columnQa1X = new global::System.Data.DataColumn("Qa1X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQa1X);
                this.columnQa1Y = new global::System.Data.DataColumn("Qa1Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQa1Y);
                this.columnQa2X = new global::System.Data.DataColumn("Qa2X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQa2X);
                this.columnQa2Y = new global::System.Data.DataColumn("Qa2Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQa2Y);
                this.columnQu1X = new global::System.Data.DataColumn("Qu1X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQu1X);
                this.columnQu1Y = new global::System.Data.DataColumn("Qu1Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQu1Y);
                this.columnQu2X = new global::System.Data.DataColumn("Qu2X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQu2X);
                this.columnQu2Y = new global::System.Data.DataColumn("Qu2Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnQu2Y);
                this.columnPalX = new global::System.Data.DataColumn("PalX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPalX);
                this.columnPalY = new global::System.Data.DataColumn("PalY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPalY);
                this.columnPasX = new global::System.Data.DataColumn("PasX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasX);
                this.columnPasY = new global::System.Data.DataColumn("PasY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPasY);
                this.columnPuX = new global::System.Data.DataColumn("PuX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPuX);
                this.columnPuY = new global::System.Data.DataColumn("PuY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPuY);
                this.columnmin_qc_aQab_lx = new global::System.Data.DataColumn("min_qc_aQab_lx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_qc_aQab_lx);
                this.columnmin_qc_aQab_ly = new global::System.Data.DataColumn("min_qc_aQab_ly", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_qc_aQab_ly);
                this.columnmin_qc_aQab_sx = new global::System.Data.DataColumn("min_qc_aQab_sx", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_qc_aQab_sx);
                this.columnmin_qc_aQab_sy = new global::System.Data.DataColumn("min_qc_aQab_sy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_qc_aQab_sy);
                this.columnmin_qc_aQub_ux = new global::System.Data.DataColumn("min_qc_aQub_ux", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_qc_aQub_ux);
                this.columnmin_qc_aQub_uy = new global::System.Data.DataColumn("min_qc_aQub_uy", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnmin_qc_aQub_uy);
                this.columnNAlpha = new global::System.Data.DataColumn("NAlpha", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNAlpha);
                this.columnL_C = new global::System.Data.DataColumn("L_C", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL_C);
                this.columnL1 = new global::System.Data.DataColumn("L1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnL1);
                this.columnRotateFlag = new global::System.Data.DataColumn("RotateFlag", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRotateFlag);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new HbDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(HbDataRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class H柱材料名DataTable : global::System.Data.TypedTableBase<H柱材料名Row> {
            
            private global::System.Data.DataColumn column柱材料;
            private global::System.Data.DataColumn column柱成;
            private global::System.Data.DataColumn columnフランジ幅;
            private global::System.Data.DataColumn columnウェブ厚;
            private global::System.Data.DataColumn columnフランジ厚;
            private global::System.Data.DataColumn column形式名;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public H柱材料名DataTable() {
                this.TableName = "H柱材料名";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 柱材料Column {
                get { return this.column柱材料; }
            }
            
            internal global::System.Data.DataColumn 柱成Column {
                get { return this.column柱成; }
            }
            
            internal global::System.Data.DataColumn フランジ幅Column {
                get { return this.columnフランジ幅; }
            }
            
            internal global::System.Data.DataColumn ウェブ厚Column {
                get { return this.columnウェブ厚; }
            }
            
            internal global::System.Data.DataColumn フランジ厚Column {
                get { return this.columnフランジ厚; }
            }
            
            internal global::System.Data.DataColumn 形式名Column {
                get { return this.column形式名; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column柱材料 = new global::System.Data.DataColumn("柱材料", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱材料);
                this.column柱成 = new global::System.Data.DataColumn("柱成", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱成);
                this.columnフランジ幅 = new global::System.Data.DataColumn("フランジ幅", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnフランジ幅);
                this.columnウェブ厚 = new global::System.Data.DataColumn("ウェブ厚", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnウェブ厚);
                this.columnフランジ厚 = new global::System.Data.DataColumn("フランジ厚", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnフランジ厚);
                this.column形式名 = new global::System.Data.DataColumn("形式名", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column形式名);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new H柱材料名Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(H柱材料名Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class Ta_CBDataTable : global::System.Data.TypedTableBase<Ta_CBRow> {
            
            private global::System.Data.DataColumn column柱脚工法ID;
            private global::System.Data.DataColumn column鉄骨コラムMIN許容最小値;
            private global::System.Data.DataColumn columnベースプレートMIN許容最小値;
            private global::System.Data.DataColumn column回転抑制プレートMIN許容最小値;
            private global::System.Data.DataColumn column定着筋MIN許容最小値;
            private global::System.Data.DataColumn column柱せいX;
            private global::System.Data.DataColumn column柱せいY;
            private global::System.Data.DataColumn columnベースプレート幅X;
            private global::System.Data.DataColumn columnベースプレート幅Y;
            private global::System.Data.DataColumn columnアンカーボルトピッチX;
            private global::System.Data.DataColumn columnアンカーボルトピッチY;
            private global::System.Data.DataColumn columnアンカーボルト縁端距離X;
            private global::System.Data.DataColumn columnアンカーボルト縁端距離Y;
            private global::System.Data.DataColumn column基礎幅X;
            private global::System.Data.DataColumn column基礎幅Y;
            private global::System.Data.DataColumn columnベースプレート厚;
            private global::System.Data.DataColumn columnアンカーボルト本数;
            private global::System.Data.DataColumn columnアンカーボルト径;
            private global::System.Data.DataColumn columnアンカーボルト長さ;
            private global::System.Data.DataColumn columnアンカーボルト強度;
            private global::System.Data.DataColumn columnアンカーボルト有効断面積;
            private global::System.Data.DataColumn columnベースプレート強度;
            private global::System.Data.DataColumn columnモルタル厚;
            private global::System.Data.DataColumn columnコンクリート強度;
            private global::System.Data.DataColumn columnアンカーボルト配置;
            private global::System.Data.DataColumn column番号;
            private global::System.Data.DataColumn columnアンカーボルト位置1;
            private global::System.Data.DataColumn columnアンカーボルト位置2;
            private global::System.Data.DataColumn column回転剛性長期X;
            private global::System.Data.DataColumn column回転剛性長期Y;
            private global::System.Data.DataColumn column回転剛性短期X;
            private global::System.Data.DataColumn column回転剛性短期Y;
            private global::System.Data.DataColumn column許容曲げ長期X;
            private global::System.Data.DataColumn column許容曲げ長期Y;
            private global::System.Data.DataColumn column許容曲げ短期X;
            private global::System.Data.DataColumn column許容曲げ短期Y;
            private global::System.Data.DataColumn column許容せん断力X;
            private global::System.Data.DataColumn column許容せん断力Y;
            private global::System.Data.DataColumn column終局曲げ長期X;
            private global::System.Data.DataColumn column終局曲げ長期Y;
            private global::System.Data.DataColumn column終局曲げ短期X;
            private global::System.Data.DataColumn column終局曲げ短期Y;
            private global::System.Data.DataColumn column全塑性モーメント長期X;
            private global::System.Data.DataColumn column全塑性モーメント長期Y;
            private global::System.Data.DataColumn column全塑性モーメント短期X;
            private global::System.Data.DataColumn column全塑性モーメント短期Y;
            private global::System.Data.DataColumn column許容引張力;
            private global::System.Data.DataColumn column許容圧縮力;
            private global::System.Data.DataColumn columnせん断係数;
            private global::System.Data.DataColumn column摩擦係数;
            private global::System.Data.DataColumn column重量;
            private global::System.Data.DataColumn column許容軸力長期;
            private global::System.Data.DataColumn column許容軸力短期;
            private global::System.Data.DataColumn column表示順;
            private global::System.Data.DataColumn columnlTa;
            private global::System.Data.DataColumn columnsTa;
            private global::System.Data.DataColumn columnTu;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public Ta_CBDataTable() {
                this.TableName = "Ta_CB";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 柱脚工法IDColumn {
                get { return this.column柱脚工法ID; }
            }
            
            internal global::System.Data.DataColumn 鉄骨コラムMIN許容最小値Column {
                get { return this.column鉄骨コラムMIN許容最小値; }
            }
            
            internal global::System.Data.DataColumn ベースプレートMIN許容最小値Column {
                get { return this.columnベースプレートMIN許容最小値; }
            }
            
            internal global::System.Data.DataColumn 回転抑制プレートMIN許容最小値Column {
                get { return this.column回転抑制プレートMIN許容最小値; }
            }
            
            internal global::System.Data.DataColumn 定着筋MIN許容最小値Column {
                get { return this.column定着筋MIN許容最小値; }
            }
            
            internal global::System.Data.DataColumn 柱せいXColumn {
                get { return this.column柱せいX; }
            }
            
            internal global::System.Data.DataColumn 柱せいYColumn {
                get { return this.column柱せいY; }
            }
            
            internal global::System.Data.DataColumn ベースプレート幅XColumn {
                get { return this.columnベースプレート幅X; }
            }
            
            internal global::System.Data.DataColumn ベースプレート幅YColumn {
                get { return this.columnベースプレート幅Y; }
            }
            
            internal global::System.Data.DataColumn アンカーボルトピッチXColumn {
                get { return this.columnアンカーボルトピッチX; }
            }
            
            internal global::System.Data.DataColumn アンカーボルトピッチYColumn {
                get { return this.columnアンカーボルトピッチY; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト縁端距離XColumn {
                get { return this.columnアンカーボルト縁端距離X; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト縁端距離YColumn {
                get { return this.columnアンカーボルト縁端距離Y; }
            }
            
            internal global::System.Data.DataColumn 基礎幅XColumn {
                get { return this.column基礎幅X; }
            }
            
            internal global::System.Data.DataColumn 基礎幅YColumn {
                get { return this.column基礎幅Y; }
            }
            
            internal global::System.Data.DataColumn ベースプレート厚Column {
                get { return this.columnベースプレート厚; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト本数Column {
                get { return this.columnアンカーボルト本数; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト径Column {
                get { return this.columnアンカーボルト径; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト長さColumn {
                get { return this.columnアンカーボルト長さ; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト強度Column {
                get { return this.columnアンカーボルト強度; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト有効断面積Column {
                get { return this.columnアンカーボルト有効断面積; }
            }
            
            internal global::System.Data.DataColumn ベースプレート強度Column {
                get { return this.columnベースプレート強度; }
            }
            
            internal global::System.Data.DataColumn モルタル厚Column {
                get { return this.columnモルタル厚; }
            }
            
            internal global::System.Data.DataColumn コンクリート強度Column {
                get { return this.columnコンクリート強度; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト配置Column {
                get { return this.columnアンカーボルト配置; }
            }
            
            internal global::System.Data.DataColumn 番号Column {
                get { return this.column番号; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト位置1Column {
                get { return this.columnアンカーボルト位置1; }
            }
            
            internal global::System.Data.DataColumn アンカーボルト位置2Column {
                get { return this.columnアンカーボルト位置2; }
            }
            
            internal global::System.Data.DataColumn 回転剛性長期XColumn {
                get { return this.column回転剛性長期X; }
            }
            
            internal global::System.Data.DataColumn 回転剛性長期YColumn {
                get { return this.column回転剛性長期Y; }
            }
            
            internal global::System.Data.DataColumn 回転剛性短期XColumn {
                get { return this.column回転剛性短期X; }
            }
            
            internal global::System.Data.DataColumn 回転剛性短期YColumn {
                get { return this.column回転剛性短期Y; }
            }
            
            internal global::System.Data.DataColumn 許容曲げ長期XColumn {
                get { return this.column許容曲げ長期X; }
            }
            
            internal global::System.Data.DataColumn 許容曲げ長期YColumn {
                get { return this.column許容曲げ長期Y; }
            }
            
            internal global::System.Data.DataColumn 許容曲げ短期XColumn {
                get { return this.column許容曲げ短期X; }
            }
            
            internal global::System.Data.DataColumn 許容曲げ短期YColumn {
                get { return this.column許容曲げ短期Y; }
            }
            
            internal global::System.Data.DataColumn 許容せん断力XColumn {
                get { return this.column許容せん断力X; }
            }
            
            internal global::System.Data.DataColumn 許容せん断力YColumn {
                get { return this.column許容せん断力Y; }
            }
            
            internal global::System.Data.DataColumn 終局曲げ長期XColumn {
                get { return this.column終局曲げ長期X; }
            }
            
            internal global::System.Data.DataColumn 終局曲げ長期YColumn {
                get { return this.column終局曲げ長期Y; }
            }
            
            internal global::System.Data.DataColumn 終局曲げ短期XColumn {
                get { return this.column終局曲げ短期X; }
            }
            
            internal global::System.Data.DataColumn 終局曲げ短期YColumn {
                get { return this.column終局曲げ短期Y; }
            }
            
            internal global::System.Data.DataColumn 全塑性モーメント長期XColumn {
                get { return this.column全塑性モーメント長期X; }
            }
            
            internal global::System.Data.DataColumn 全塑性モーメント長期YColumn {
                get { return this.column全塑性モーメント長期Y; }
            }
            
            internal global::System.Data.DataColumn 全塑性モーメント短期XColumn {
                get { return this.column全塑性モーメント短期X; }
            }
            
            internal global::System.Data.DataColumn 全塑性モーメント短期YColumn {
                get { return this.column全塑性モーメント短期Y; }
            }
            
            internal global::System.Data.DataColumn 許容引張力Column {
                get { return this.column許容引張力; }
            }
            
            internal global::System.Data.DataColumn 許容圧縮力Column {
                get { return this.column許容圧縮力; }
            }
            
            internal global::System.Data.DataColumn せん断係数Column {
                get { return this.columnせん断係数; }
            }
            
            internal global::System.Data.DataColumn 摩擦係数Column {
                get { return this.column摩擦係数; }
            }
            
            internal global::System.Data.DataColumn 重量Column {
                get { return this.column重量; }
            }
            
            internal global::System.Data.DataColumn 許容軸力長期Column {
                get { return this.column許容軸力長期; }
            }
            
            internal global::System.Data.DataColumn 許容軸力短期Column {
                get { return this.column許容軸力短期; }
            }
            
            internal global::System.Data.DataColumn 表示順Column {
                get { return this.column表示順; }
            }
            
            internal global::System.Data.DataColumn lTaColumn {
                get { return this.columnlTa; }
            }
            
            internal global::System.Data.DataColumn sTaColumn {
                get { return this.columnsTa; }
            }
            
            internal global::System.Data.DataColumn TuColumn {
                get { return this.columnTu; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column柱脚工法ID = new global::System.Data.DataColumn("柱脚工法ID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚工法ID);
                this.column鉄骨コラムMIN許容最小値 = new global::System.Data.DataColumn("鉄骨コラムMIN許容最小値", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column鉄骨コラムMIN許容最小値);
                this.columnベースプレートMIN許容最小値 = new global::System.Data.DataColumn("ベースプレートMIN許容最小値", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnベースプレートMIN許容最小値);
                this.column回転抑制プレートMIN許容最小値 = new global::System.Data.DataColumn("回転抑制プレートMIN許容最小値", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column回転抑制プレートMIN許容最小値);
                this.column定着筋MIN許容最小値 = new global::System.Data.DataColumn("定着筋MIN許容最小値", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column定着筋MIN許容最小値);
                this.column柱せいX = new global::System.Data.DataColumn("柱せいX", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱せいX);
                this.column柱せいY = new global::System.Data.DataColumn("柱せいY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱せいY);
                this.columnベースプレート幅X = new global::System.Data.DataColumn("ベースプレート幅X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnベースプレート幅X);
                this.columnベースプレート幅Y = new global::System.Data.DataColumn("ベースプレート幅Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnベースプレート幅Y);
                this.columnアンカーボルトピッチX = new global::System.Data.DataColumn("アンカーボルトピッチX", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルトピッチX);
                this.columnアンカーボルトピッチY = new global::System.Data.DataColumn("アンカーボルトピッチY", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルトピッチY);
                this.columnアンカーボルト縁端距離X = new global::System.Data.DataColumn("アンカーボルト縁端距離X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト縁端距離X);
                this.columnアンカーボルト縁端距離Y = new global::System.Data.DataColumn("アンカーボルト縁端距離Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト縁端距離Y);
                this.column基礎幅X = new global::System.Data.DataColumn("基礎幅X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column基礎幅X);
                this.column基礎幅Y = new global::System.Data.DataColumn("基礎幅Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column基礎幅Y);
                this.columnベースプレート厚 = new global::System.Data.DataColumn("ベースプレート厚", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnベースプレート厚);
                this.columnアンカーボルト本数 = new global::System.Data.DataColumn("アンカーボルト本数", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト本数);
                this.columnアンカーボルト径 = new global::System.Data.DataColumn("アンカーボルト径", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト径);
                this.columnアンカーボルト長さ = new global::System.Data.DataColumn("アンカーボルト長さ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト長さ);
                this.columnアンカーボルト強度 = new global::System.Data.DataColumn("アンカーボルト強度", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト強度);
                this.columnアンカーボルト有効断面積 = new global::System.Data.DataColumn("アンカーボルト有効断面積", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト有効断面積);
                this.columnベースプレート強度 = new global::System.Data.DataColumn("ベースプレート強度", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnベースプレート強度);
                this.columnモルタル厚 = new global::System.Data.DataColumn("モルタル厚", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnモルタル厚);
                this.columnコンクリート強度 = new global::System.Data.DataColumn("コンクリート強度", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnコンクリート強度);
                this.columnアンカーボルト配置 = new global::System.Data.DataColumn("アンカーボルト配置", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト配置);
                this.column番号 = new global::System.Data.DataColumn("番号", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column番号);
                this.columnアンカーボルト位置1 = new global::System.Data.DataColumn("アンカーボルト位置1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト位置1);
                this.columnアンカーボルト位置2 = new global::System.Data.DataColumn("アンカーボルト位置2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnアンカーボルト位置2);
                this.column回転剛性長期X = new global::System.Data.DataColumn("回転剛性長期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column回転剛性長期X);
                this.column回転剛性長期Y = new global::System.Data.DataColumn("回転剛性長期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column回転剛性長期Y);
                this.column回転剛性短期X = new global::System.Data.DataColumn("回転剛性短期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column回転剛性短期X);
                this.column回転剛性短期Y = new global::System.Data.DataColumn("回転剛性短期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column回転剛性短期Y);
                this.column許容曲げ長期X = new global::System.Data.DataColumn("許容曲げ長期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容曲げ長期X);
                this.column許容曲げ長期Y = new global::System.Data.DataColumn("許容曲げ長期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容曲げ長期Y);
                this.column許容曲げ短期X = new global::System.Data.DataColumn("許容曲げ短期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容曲げ短期X);
                this.column許容曲げ短期Y = new global::System.Data.DataColumn("許容曲げ短期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容曲げ短期Y);
                this.column許容せん断力X = new global::System.Data.DataColumn("許容せん断力X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容せん断力X);
                this.column許容せん断力Y = new global::System.Data.DataColumn("許容せん断力Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容せん断力Y);
                this.column終局曲げ長期X = new global::System.Data.DataColumn("終局曲げ長期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column終局曲げ長期X);
                this.column終局曲げ長期Y = new global::System.Data.DataColumn("終局曲げ長期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column終局曲げ長期Y);
                this.column終局曲げ短期X = new global::System.Data.DataColumn("終局曲げ短期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column終局曲げ短期X);
                this.column終局曲げ短期Y = new global::System.Data.DataColumn("終局曲げ短期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column終局曲げ短期Y);
                this.column全塑性モーメント長期X = new global::System.Data.DataColumn("全塑性モーメント長期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column全塑性モーメント長期X);
                this.column全塑性モーメント長期Y = new global::System.Data.DataColumn("全塑性モーメント長期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column全塑性モーメント長期Y);
                this.column全塑性モーメント短期X = new global::System.Data.DataColumn("全塑性モーメント短期X", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column全塑性モーメント短期X);
                this.column全塑性モーメント短期Y = new global::System.Data.DataColumn("全塑性モーメント短期Y", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column全塑性モーメント短期Y);
                this.column許容引張力 = new global::System.Data.DataColumn("許容引張力", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容引張力);
                this.column許容圧縮力 = new global::System.Data.DataColumn("許容圧縮力", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容圧縮力);
                this.columnせん断係数 = new global::System.Data.DataColumn("せん断係数", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnせん断係数);
                this.column摩擦係数 = new global::System.Data.DataColumn("摩擦係数", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column摩擦係数);
                this.column重量 = new global::System.Data.DataColumn("重量", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column重量);
                this.column許容軸力長期 = new global::System.Data.DataColumn("許容軸力長期", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容軸力長期);
                this.column許容軸力短期 = new global::System.Data.DataColumn("許容軸力短期", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容軸力短期);
                this.column表示順 = new global::System.Data.DataColumn("表示順", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column表示順);
                this.columnlTa = new global::System.Data.DataColumn("lTa", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnlTa);
                this.columnsTa = new global::System.Data.DataColumn("sTa", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnsTa);
                this.columnTu = new global::System.Data.DataColumn("Tu", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTu);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new Ta_CBRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(Ta_CBRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class 配筋統合DataTable : global::System.Data.TypedTableBase<配筋統合Row> {
            
            private global::System.Data.DataColumn column柱脚符号;
            private global::System.Data.DataColumn columnName;
            private global::System.Data.DataColumn columnFc;
            private global::System.Data.DataColumn columnClass;
            private global::System.Data.DataColumn column種類;
            private global::System.Data.DataColumn column最大径;
            private global::System.Data.DataColumn columntable_class;
            private global::System.Data.DataColumn columnNG1;
            private global::System.Data.DataColumn columnRCX;
            private global::System.Data.DataColumn columnNG2;
            private global::System.Data.DataColumn columnNG3;
            private global::System.Data.DataColumn columnRCY;
            private global::System.Data.DataColumn columnDbar;
            private global::System.Data.DataColumn columnDLength;
            private global::System.Data.DataColumn columnDBarNX1;
            private global::System.Data.DataColumn columnDBarNY1;
            private global::System.Data.DataColumn columnDBarAllCount1;
            private global::System.Data.DataColumn columnHoopMat1;
            private global::System.Data.DataColumn columnHoopSize1;
            private global::System.Data.DataColumn columnHoopNX1;
            private global::System.Data.DataColumn columnHoopNY1;
            private global::System.Data.DataColumn columnHoopPitch1;
            private global::System.Data.DataColumn columnDBarNX2;
            private global::System.Data.DataColumn columnDBarNY2;
            private global::System.Data.DataColumn columnDBarAllCount2;
            private global::System.Data.DataColumn columnHoopMat2;
            private global::System.Data.DataColumn columnHoopSize2;
            private global::System.Data.DataColumn columnHoopNX2;
            private global::System.Data.DataColumn columnHoopNY2;
            private global::System.Data.DataColumn columnHoopPitch2;
            private global::System.Data.DataColumn columnDBarNX3;
            private global::System.Data.DataColumn columnDBarNY3;
            private global::System.Data.DataColumn columnDBarAllCount3;
            private global::System.Data.DataColumn columnHoopMat3;
            private global::System.Data.DataColumn columnHoopSize3;
            private global::System.Data.DataColumn columnHoopNX3;
            private global::System.Data.DataColumn columnHoopNY3;
            private global::System.Data.DataColumn columnHoopPitch3;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 配筋統合DataTable() {
                this.TableName = "配筋統合";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn 柱脚符号Column {
                get { return this.column柱脚符号; }
            }
            
            internal global::System.Data.DataColumn NameColumn {
                get { return this.columnName; }
            }
            
            internal global::System.Data.DataColumn FcColumn {
                get { return this.columnFc; }
            }
            
            internal global::System.Data.DataColumn ClassColumn {
                get { return this.columnClass; }
            }
            
            internal global::System.Data.DataColumn 種類Column {
                get { return this.column種類; }
            }
            
            internal global::System.Data.DataColumn 最大径Column {
                get { return this.column最大径; }
            }
            
            internal global::System.Data.DataColumn table_classColumn {
                get { return this.columntable_class; }
            }
            
            internal global::System.Data.DataColumn NG1Column {
                get { return this.columnNG1; }
            }
            
            internal global::System.Data.DataColumn RCXColumn {
                get { return this.columnRCX; }
            }
            
            internal global::System.Data.DataColumn NG2Column {
                get { return this.columnNG2; }
            }
            
            internal global::System.Data.DataColumn NG3Column {
                get { return this.columnNG3; }
            }
            
            internal global::System.Data.DataColumn RCYColumn {
                get { return this.columnRCY; }
            }
            
            internal global::System.Data.DataColumn DbarColumn {
                get { return this.columnDbar; }
            }
            
            internal global::System.Data.DataColumn DLengthColumn {
                get { return this.columnDLength; }
            }
            
            internal global::System.Data.DataColumn DBarNX1Column {
                get { return this.columnDBarNX1; }
            }
            
            internal global::System.Data.DataColumn DBarNY1Column {
                get { return this.columnDBarNY1; }
            }
            
            internal global::System.Data.DataColumn DBarAllCount1Column {
                get { return this.columnDBarAllCount1; }
            }
            
            internal global::System.Data.DataColumn HoopMat1Column {
                get { return this.columnHoopMat1; }
            }
            
            internal global::System.Data.DataColumn HoopSize1Column {
                get { return this.columnHoopSize1; }
            }
            
            internal global::System.Data.DataColumn HoopNX1Column {
                get { return this.columnHoopNX1; }
            }
            
            internal global::System.Data.DataColumn HoopNY1Column {
                get { return this.columnHoopNY1; }
            }
            
            internal global::System.Data.DataColumn HoopPitch1Column {
                get { return this.columnHoopPitch1; }
            }
            
            internal global::System.Data.DataColumn DBarNX2Column {
                get { return this.columnDBarNX2; }
            }
            
            internal global::System.Data.DataColumn DBarNY2Column {
                get { return this.columnDBarNY2; }
            }
            
            internal global::System.Data.DataColumn DBarAllCount2Column {
                get { return this.columnDBarAllCount2; }
            }
            
            internal global::System.Data.DataColumn HoopMat2Column {
                get { return this.columnHoopMat2; }
            }
            
            internal global::System.Data.DataColumn HoopSize2Column {
                get { return this.columnHoopSize2; }
            }
            
            internal global::System.Data.DataColumn HoopNX2Column {
                get { return this.columnHoopNX2; }
            }
            
            internal global::System.Data.DataColumn HoopNY2Column {
                get { return this.columnHoopNY2; }
            }
            
            internal global::System.Data.DataColumn HoopPitch2Column {
                get { return this.columnHoopPitch2; }
            }
            
            internal global::System.Data.DataColumn DBarNX3Column {
                get { return this.columnDBarNX3; }
            }
            
            internal global::System.Data.DataColumn DBarNY3Column {
                get { return this.columnDBarNY3; }
            }
            
            internal global::System.Data.DataColumn DBarAllCount3Column {
                get { return this.columnDBarAllCount3; }
            }
            
            internal global::System.Data.DataColumn HoopMat3Column {
                get { return this.columnHoopMat3; }
            }
            
            internal global::System.Data.DataColumn HoopSize3Column {
                get { return this.columnHoopSize3; }
            }
            
            internal global::System.Data.DataColumn HoopNX3Column {
                get { return this.columnHoopNX3; }
            }
            
            internal global::System.Data.DataColumn HoopNY3Column {
                get { return this.columnHoopNY3; }
            }
            
            internal global::System.Data.DataColumn HoopPitch3Column {
                get { return this.columnHoopPitch3; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.column柱脚符号 = new global::System.Data.DataColumn("柱脚符号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚符号);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFc = new global::System.Data.DataColumn("Fc", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFc);
                this.columnClass = new global::System.Data.DataColumn("Class", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.column種類 = new global::System.Data.DataColumn("種類", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column種類);
                this.column最大径 = new global::System.Data.DataColumn("最大径", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column最大径);
                this.columntable_class = new global::System.Data.DataColumn("table_class", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntable_class);
                this.columnNG1 = new global::System.Data.DataColumn("NG1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNG1);
                this.columnRCX = new global::System.Data.DataColumn("RCX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRCX);
                this.columnNG2 = new global::System.Data.DataColumn("NG2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNG2);
                this.columnNG3 = new global::System.Data.DataColumn("NG3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNG3);
                this.columnRCY = new global::System.Data.DataColumn("RCY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRCY);
                this.columnDbar = new global::System.Data.DataColumn("Dbar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDbar);
                this.columnDLength = new global::System.Data.DataColumn("DLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDLength);
                this.columnDBarNX1 = new global::System.Data.DataColumn("DBarNX1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNX1);
                this.columnDBarNY1 = new global::System.Data.DataColumn("DBarNY1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNY1);
                this.columnDBarAllCount1 = new global::System.Data.DataColumn("DBarAllCount1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarAllCount1);
                this.columnHoopMat1 = new global::System.Data.DataColumn("HoopMat1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopMat1);
                this.columnHoopSize1 = new global::System.Data.DataColumn("HoopSize1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopSize1);
                this.columnHoopNX1 = new global::System.Data.DataColumn("HoopNX1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNX1);
                this.columnHoopNY1 = new global::System.Data.DataColumn("HoopNY1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNY1);
                this.columnHoopPitch1 = new global::System.Data.DataColumn("HoopPitch1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopPitch1);
                this.columnDBarNX2 = new global::System.Data.DataColumn("DBarNX2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNX2);
                this.columnDBarNY2 = new global::System.Data.DataColumn("DBarNY2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNY2);
                this.columnDBarAllCount2 = new global::System.Data.DataColumn("DBarAllCount2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarAllCount2);
                this.columnHoopMat2 = new global::System.Data.DataColumn("HoopMat2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopMat2);
                this.columnHoopSize2 = new global::System.Data.DataColumn("HoopSize2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopSize2);
                this.columnHoopNX2 = new global::System.Data.DataColumn("HoopNX2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNX2);
                this.columnHoopNY2 = new global::System.Data.DataColumn("HoopNY2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNY2);
                this.columnHoopPitch2 = new global::System.Data.DataColumn("HoopPitch2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopPitch2);
                this.columnDBarNX3 = new global::System.Data.DataColumn("DBarNX3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNX3);
                this.columnDBarNY3 = new global::System.Data.DataColumn("DBarNY3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNY3);
                this.columnDBarAllCount3 = new global::System.Data.DataColumn("DBarAllCount3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarAllCount3);
                this.columnHoopMat3 = new global::System.Data.DataColumn("HoopMat3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopMat3);
                this.columnHoopSize3 = new global::System.Data.DataColumn("HoopSize3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopSize3);
                this.columnHoopNX3 = new global::System.Data.DataColumn("HoopNX3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNX3);
                this.columnHoopNY3 = new global::System.Data.DataColumn("HoopNY3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNY3);
                this.columnHoopPitch3 = new global::System.Data.DataColumn("HoopPitch3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopPitch3);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配筋統合Row(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(配筋統合Row);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class PINDataDataTable : global::System.Data.TypedTableBase<PINDataRow> {
            
            private global::System.Data.DataColumn columnPINName;
            private global::System.Data.DataColumn column柱脚No;
            private global::System.Data.DataColumn column配筋符号;
            private global::System.Data.DataColumn columnColV;
            private global::System.Data.DataColumn columnColSize;
            private global::System.Data.DataColumn columnAbD;
            private global::System.Data.DataColumn columnPINV;
            private global::System.Data.DataColumn columnconfiguration_ver;
            private global::System.Data.DataColumn columnModel;
            private global::System.Data.DataColumn columnth_dia;
            private global::System.Data.DataColumn columnPINDataID;
            private global::System.Data.DataColumn columnPIN番号;
            private global::System.Data.DataColumn columnピン径;
            private global::System.Data.DataColumn columnピン長さ;
            private global::System.Data.DataColumn columnピン強度;
            private global::System.Data.DataColumn columnピンプレート厚;
            private global::System.Data.DataColumn columnピンプレート幅;
            private global::System.Data.DataColumn columnピンプレート高さ;
            private global::System.Data.DataColumn columnピン孔径;
            private global::System.Data.DataColumn columnピン縁端距離;
            private global::System.Data.DataColumn column許容せん断力長期;
            private global::System.Data.DataColumn column許容せん断力短期;
            private global::System.Data.DataColumn column許容支圧力長期;
            private global::System.Data.DataColumn column許容支圧力短期;
            private global::System.Data.DataColumn columnt;
            private global::System.Data.DataColumn column最大板厚;
            private global::System.Data.DataColumn column最小板厚;
            private global::System.Data.DataColumn column外幅上限;
            private global::System.Data.DataColumn column内法下限;
            private global::System.Data.DataColumn columnウェブ厚上限;
            private global::System.Data.DataColumn columnフランジ幅上限;
            private global::System.Data.DataColumn columnInnerColumnFlag;
            private global::System.Data.DataColumn columnAmo;
            private global::System.Data.DataColumn columnBm;
            private global::System.Data.DataColumn columnalpha;
            private global::System.Data.DataColumn columnC1;
            private global::System.Data.DataColumn columnC2;
            private global::System.Data.DataColumn columnE1;
            private global::System.Data.DataColumn columnl;
            private global::System.Data.DataColumn columntm;
            private global::System.Data.DataColumn columnbF;
            private global::System.Data.DataColumn columnB1X;
            private global::System.Data.DataColumn columnB1Y;
            private global::System.Data.DataColumn columnB2X;
            private global::System.Data.DataColumn columnB2Y;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public PINDataDataTable() {
                this.TableName = "PINData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn PINNameColumn {
                get { return this.columnPINName; }
            }
            
            internal global::System.Data.DataColumn 柱脚NoColumn {
                get { return this.column柱脚No; }
            }
            
            internal global::System.Data.DataColumn 配筋符号Column {
                get { return this.column配筋符号; }
            }
            
            internal global::System.Data.DataColumn ColVColumn {
                get { return this.columnColV; }
            }
            
            internal global::System.Data.DataColumn ColSizeColumn {
                get { return this.columnColSize; }
            }
            
            internal global::System.Data.DataColumn AbDColumn {
                get { return this.columnAbD; }
            }
            
            internal global::System.Data.DataColumn PINVColumn {
                get { return this.columnPINV; }
            }
            
            internal global::System.Data.DataColumn configuration_verColumn {
                get { return this.columnconfiguration_ver; }
            }
            
            internal global::System.Data.DataColumn ModelColumn {
                get { return this.columnModel; }
            }
            
            internal global::System.Data.DataColumn th_diaColumn {
                get { return this.columnth_dia; }
            }
            
            internal global::System.Data.DataColumn PINDataIDColumn {
                get { return this.columnPINDataID; }
            }
            
            internal global::System.Data.DataColumn PIN番号Column {
                get { return this.columnPIN番号; }
            }
            
            internal global::System.Data.DataColumn ピン径Column {
                get { return this.columnピン径; }
            }
            
            internal global::System.Data.DataColumn ピン長さColumn {
                get { return this.columnピン長さ; }
            }
            
            internal global::System.Data.DataColumn ピン強度Column {
                get { return this.columnピン強度; }
            }
            
            internal global::System.Data.DataColumn ピンプレート厚Column {
                get { return this.columnピンプレート厚; }
            }
            
            internal global::System.Data.DataColumn ピンプレート幅Column {
                get { return this.columnピンプレート幅; }
            }
            
            internal global::System.Data.DataColumn ピンプレート高さColumn {
                get { return this.columnピンプレート高さ; }
            }
            
            internal global::System.Data.DataColumn ピン孔径Column {
                get { return this.columnピン孔径; }
            }
            
            internal global::System.Data.DataColumn ピン縁端距離Column {
                get { return this.columnピン縁端距離; }
            }
            
            internal global::System.Data.DataColumn 許容せん断力長期Column {
                get { return this.column許容せん断力長期; }
            }
            
            internal global::System.Data.DataColumn 許容せん断力短期Column {
                get { return this.column許容せん断力短期; }
            }
            
            internal global::System.Data.DataColumn 許容支圧力長期Column {
                get { return this.column許容支圧力長期; }
            }
            
            internal global::System.Data.DataColumn 許容支圧力短期Column {
                get { return this.column許容支圧力短期; }
            }
            
            internal global::System.Data.DataColumn tColumn {
                get { return this.columnt; }
            }
            
            internal global::System.Data.DataColumn 最大板厚Column {
                get { return this.column最大板厚; }
            }
            
            internal global::System.Data.DataColumn 最小板厚Column {
                get { return this.column最小板厚; }
            }
            
            internal global::System.Data.DataColumn 外幅上限Column {
                get { return this.column外幅上限; }
            }
            
            internal global::System.Data.DataColumn 内法下限Column {
                get { return this.column内法下限; }
            }
            
            internal global::System.Data.DataColumn ウェブ厚上限Column {
                get { return this.columnウェブ厚上限; }
            }
            
            internal global::System.Data.DataColumn フランジ幅上限Column {
                get { return this.columnフランジ幅上限; }
            }
            
            internal global::System.Data.DataColumn InnerColumnFlagColumn {
                get { return this.columnInnerColumnFlag; }
            }
            
            internal global::System.Data.DataColumn AmoColumn {
                get { return this.columnAmo; }
            }
            
            internal global::System.Data.DataColumn BmColumn {
                get { return this.columnBm; }
            }
            
            internal global::System.Data.DataColumn alphaColumn {
                get { return this.columnalpha; }
            }
            
            internal global::System.Data.DataColumn C1Column {
                get { return this.columnC1; }
            }
            
            internal global::System.Data.DataColumn C2Column {
                get { return this.columnC2; }
            }
            
            internal global::System.Data.DataColumn E1Column {
                get { return this.columnE1; }
            }
            
            internal global::System.Data.DataColumn lColumn {
                get { return this.columnl; }
            }
            
            internal global::System.Data.DataColumn tmColumn {
                get { return this.columntm; }
            }
            
            internal global::System.Data.DataColumn bFColumn {
                get { return this.columnbF; }
            }
            
            internal global::System.Data.DataColumn B1XColumn {
                get { return this.columnB1X; }
            }
            
            internal global::System.Data.DataColumn B1YColumn {
                get { return this.columnB1Y; }
            }
            
            internal global::System.Data.DataColumn B2XColumn {
                get { return this.columnB2X; }
            }
            
            internal global::System.Data.DataColumn B2YColumn {
                get { return this.columnB2Y; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnPINName = new global::System.Data.DataColumn("PINName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINName);
                this.column柱脚No = new global::System.Data.DataColumn("柱脚No", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column柱脚No);
                this.column配筋符号 = new global::System.Data.DataColumn("配筋符号", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column配筋符号);
                this.columnColV = new global::System.Data.DataColumn("ColV", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColV);
                this.columnColSize = new global::System.Data.DataColumn("ColSize", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnColSize);
                this.columnAbD = new global::System.Data.DataColumn("AbD", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbD);
                this.columnPINV = new global::System.Data.DataColumn("PINV", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINV);
                this.columnconfiguration_ver = new global::System.Data.DataColumn("configuration_ver", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfiguration_ver);
                this.columnModel = new global::System.Data.DataColumn("Model", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnModel);
                this.columnth_dia = new global::System.Data.DataColumn("th_dia", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnth_dia);
                this.columnPINDataID = new global::System.Data.DataColumn("PINDataID", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINDataID);
                this.columnPIN番号 = new global::System.Data.DataColumn("PIN番号", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIN番号);
                this.columnピン径 = new global::System.Data.DataColumn("ピン径", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピン径);
                this.columnピン長さ = new global::System.Data.DataColumn("ピン長さ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピン長さ);
                this.columnピン強度 = new global::System.Data.DataColumn("ピン強度", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピン強度);
                this.columnピンプレート厚 = new global::System.Data.DataColumn("ピンプレート厚", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピンプレート厚);
                this.columnピンプレート幅 = new global::System.Data.DataColumn("ピンプレート幅", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピンプレート幅);
                this.columnピンプレート高さ = new global::System.Data.DataColumn("ピンプレート高さ", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピンプレート高さ);
                this.columnピン孔径 = new global::System.Data.DataColumn("ピン孔径", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピン孔径);
                this.columnピン縁端距離 = new global::System.Data.DataColumn("ピン縁端距離", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnピン縁端距離);
                this.column許容せん断力長期 = new global::System.Data.DataColumn("許容せん断力長期", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容せん断力長期);
                this.column許容せん断力短期 = new global::System.Data.DataColumn("許容せん断力短期", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容せん断力短期);
                this.column許容支圧力長期 = new global::System.Data.DataColumn("許容支圧力長期", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容支圧力長期);
                this.column許容支圧力短期 = new global::System.Data.DataColumn("許容支圧力短期", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column許容支圧力短期);
                this.columnt = new global::System.Data.DataColumn("t", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnt);
                this.column最大板厚 = new global::System.Data.DataColumn("最大板厚", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column最大板厚);
                this.column最小板厚 = new global::System.Data.DataColumn("最小板厚", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column最小板厚);
                this.column外幅上限 = new global::System.Data.DataColumn("外幅上限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column外幅上限);
                this.column内法下限 = new global::System.Data.DataColumn("内法下限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.column内法下限);
                this.columnウェブ厚上限 = new global::System.Data.DataColumn("ウェブ厚上限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnウェブ厚上限);
                this.columnフランジ幅上限 = new global::System.Data.DataColumn("フランジ幅上限", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnフランジ幅上限);
                this.columnInnerColumnFlag = new global::System.Data.DataColumn("InnerColumnFlag", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInnerColumnFlag);
                this.columnAmo = new global::System.Data.DataColumn("Amo", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmo);
                this.columnBm = new global::System.Data.DataColumn("Bm", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBm);
                this.columnalpha = new global::System.Data.DataColumn("alpha", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnalpha);
                this.columnC1 = new global::System.Data.DataColumn("C1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC1);
                this.columnC2 = new global::System.Data.DataColumn("C2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnC2);
                this.columnE1 = new global::System.Data.DataColumn("E1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnE1);
                this.columnl = new global::System.Data.DataColumn("l", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnl);
                this.columntm = new global::System.Data.DataColumn("tm", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columntm);
                this.columnbF = new global::System.Data.DataColumn("bF", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnbF);
                this.columnB1X = new global::System.Data.DataColumn("B1X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB1X);
                this.columnB1Y = new global::System.Data.DataColumn("B1Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB1Y);
                this.columnB2X = new global::System.Data.DataColumn("B2X", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB2X);
                this.columnB2Y = new global::System.Data.DataColumn("B2Y", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnB2Y);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PINDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PINDataRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class 配筋PINDataTable : global::System.Data.TypedTableBase<配筋PINRow> {
            
            private global::System.Data.DataColumn columnPIN配筋;
            private global::System.Data.DataColumn columnPINName;
            private global::System.Data.DataColumn columnFc;
            private global::System.Data.DataColumn columnconfiguration_ver;
            private global::System.Data.DataColumn columnTableNo;
            private global::System.Data.DataColumn columnNG1;
            private global::System.Data.DataColumn columnPINRCX;
            private global::System.Data.DataColumn columnNG2;
            private global::System.Data.DataColumn columnNG3;
            private global::System.Data.DataColumn columnPINRCY;
            private global::System.Data.DataColumn columnDbar;
            private global::System.Data.DataColumn columnDLength;
            private global::System.Data.DataColumn columnDBarNX1;
            private global::System.Data.DataColumn columnDBarNY1;
            private global::System.Data.DataColumn columnDBarAllCount1;
            private global::System.Data.DataColumn columnHoopMat1;
            private global::System.Data.DataColumn columnHoopSize1;
            private global::System.Data.DataColumn columnHoopNX1;
            private global::System.Data.DataColumn columnHoopNY1;
            private global::System.Data.DataColumn columnHoopPitch1;
            private global::System.Data.DataColumn columnDBarNX2;
            private global::System.Data.DataColumn columnDBarNY2;
            private global::System.Data.DataColumn columnDBarAllCount2;
            private global::System.Data.DataColumn columnHoopMat2;
            private global::System.Data.DataColumn columnHoopSize2;
            private global::System.Data.DataColumn columnHoopNX2;
            private global::System.Data.DataColumn columnHoopNY2;
            private global::System.Data.DataColumn columnHoopPitch2;
            private global::System.Data.DataColumn columnDBarNX3;
            private global::System.Data.DataColumn columnDBarNY3;
            private global::System.Data.DataColumn columnDBarAllCount3;
            private global::System.Data.DataColumn columnHoopMat3;
            private global::System.Data.DataColumn columnHoopSize3;
            private global::System.Data.DataColumn columnHoopNX3;
            private global::System.Data.DataColumn columnHoopNY3;
            private global::System.Data.DataColumn columnHoopPitch3;
            private global::System.Data.DataColumn columnPINRCX2;
            private global::System.Data.DataColumn columnPINRCY2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 配筋PINDataTable() {
                this.TableName = "配筋PIN";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn PIN配筋Column {
                get { return this.columnPIN配筋; }
            }
            
            internal global::System.Data.DataColumn PINNameColumn {
                get { return this.columnPINName; }
            }
            
            internal global::System.Data.DataColumn FcColumn {
                get { return this.columnFc; }
            }
            
            internal global::System.Data.DataColumn configuration_verColumn {
                get { return this.columnconfiguration_ver; }
            }
            
            internal global::System.Data.DataColumn TableNoColumn {
                get { return this.columnTableNo; }
            }
            
            internal global::System.Data.DataColumn NG1Column {
                get { return this.columnNG1; }
            }
            
            internal global::System.Data.DataColumn PINRCXColumn {
                get { return this.columnPINRCX; }
            }
            
            internal global::System.Data.DataColumn NG2Column {
                get { return this.columnNG2; }
            }
            
            internal global::System.Data.DataColumn NG3Column {
                get { return this.columnNG3; }
            }
            
            internal global::System.Data.DataColumn PINRCYColumn {
                get { return this.columnPINRCY; }
            }
            
            internal global::System.Data.DataColumn DbarColumn {
                get { return this.columnDbar; }
            }
            
            internal global::System.Data.DataColumn DLengthColumn {
                get { return this.columnDLength; }
            }
            
            internal global::System.Data.DataColumn DBarNX1Column {
                get { return this.columnDBarNX1; }
            }
            
            internal global::System.Data.DataColumn DBarNY1Column {
                get { return this.columnDBarNY1; }
            }
            
            internal global::System.Data.DataColumn DBarAllCount1Column {
                get { return this.columnDBarAllCount1; }
            }
            
            internal global::System.Data.DataColumn HoopMat1Column {
                get { return this.columnHoopMat1; }
            }
            
            internal global::System.Data.DataColumn HoopSize1Column {
                get { return this.columnHoopSize1; }
            }
            
            internal global::System.Data.DataColumn HoopNX1Column {
                get { return this.columnHoopNX1; }
            }
            
            internal global::System.Data.DataColumn HoopNY1Column {
                get { return this.columnHoopNY1; }
            }
            
            internal global::System.Data.DataColumn HoopPitch1Column {
                get { return this.columnHoopPitch1; }
            }
            
            internal global::System.Data.DataColumn DBarNX2Column {
                get { return this.columnDBarNX2; }
            }
            
            internal global::System.Data.DataColumn DBarNY2Column {
                get { return this.columnDBarNY2; }
            }
            
            internal global::System.Data.DataColumn DBarAllCount2Column {
                get { return this.columnDBarAllCount2; }
            }
            
            internal global::System.Data.DataColumn HoopMat2Column {
                get { return this.columnHoopMat2; }
            }
            
            internal global::System.Data.DataColumn HoopSize2Column {
                get { return this.columnHoopSize2; }
            }
            
            internal global::System.Data.DataColumn HoopNX2Column {
                get { return this.columnHoopNX2; }
            }
            
            internal global::System.Data.DataColumn HoopNY2Column {
                get { return this.columnHoopNY2; }
            }
            
            internal global::System.Data.DataColumn HoopPitch2Column {
                get { return this.columnHoopPitch2; }
            }
            
            internal global::System.Data.DataColumn DBarNX3Column {
                get { return this.columnDBarNX3; }
            }
            
            internal global::System.Data.DataColumn DBarNY3Column {
                get { return this.columnDBarNY3; }
            }
            
            internal global::System.Data.DataColumn DBarAllCount3Column {
                get { return this.columnDBarAllCount3; }
            }
            
            internal global::System.Data.DataColumn HoopMat3Column {
                get { return this.columnHoopMat3; }
            }
            
            internal global::System.Data.DataColumn HoopSize3Column {
                get { return this.columnHoopSize3; }
            }
            
            internal global::System.Data.DataColumn HoopNX3Column {
                get { return this.columnHoopNX3; }
            }
            
            internal global::System.Data.DataColumn HoopNY3Column {
                get { return this.columnHoopNY3; }
            }
            
            internal global::System.Data.DataColumn HoopPitch3Column {
                get { return this.columnHoopPitch3; }
            }
            
            internal global::System.Data.DataColumn PINRCX2Column {
                get { return this.columnPINRCX2; }
            }
            
            internal global::System.Data.DataColumn PINRCY2Column {
                get { return this.columnPINRCY2; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnPIN配筋 = new global::System.Data.DataColumn("PIN配筋", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPIN配筋);
                this.columnPINName = new global::System.Data.DataColumn("PINName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINName);
                this.columnFc = new global::System.Data.DataColumn("Fc", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFc);
                this.columnconfiguration_ver = new global::System.Data.DataColumn("configuration_ver", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnconfiguration_ver);
                this.columnTableNo = new global::System.Data.DataColumn("TableNo", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTableNo);
                this.columnNG1 = new global::System.Data.DataColumn("NG1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNG1);
                this.columnPINRCX = new global::System.Data.DataColumn("PINRCX", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINRCX);
                this.columnNG2 = new global::System.Data.DataColumn("NG2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNG2);
                this.columnNG3 = new global::System.Data.DataColumn("NG3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNG3);
                this.columnPINRCY = new global::System.Data.DataColumn("PINRCY", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINRCY);
                this.columnDbar = new global::System.Data.DataColumn("Dbar", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDbar);
                this.columnDLength = new global::System.Data.DataColumn("DLength", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDLength);
                this.columnDBarNX1 = new global::System.Data.DataColumn("DBarNX1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNX1);
                this.columnDBarNY1 = new global::System.Data.DataColumn("DBarNY1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNY1);
                this.columnDBarAllCount1 = new global::System.Data.DataColumn("DBarAllCount1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarAllCount1);
                this.columnHoopMat1 = new global::System.Data.DataColumn("HoopMat1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopMat1);
                this.columnHoopSize1 = new global::System.Data.DataColumn("HoopSize1", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopSize1);
                this.columnHoopNX1 = new global::System.Data.DataColumn("HoopNX1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNX1);
                this.columnHoopNY1 = new global::System.Data.DataColumn("HoopNY1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNY1);
                this.columnHoopPitch1 = new global::System.Data.DataColumn("HoopPitch1", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopPitch1);
                this.columnDBarNX2 = new global::System.Data.DataColumn("DBarNX2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNX2);
                this.columnDBarNY2 = new global::System.Data.DataColumn("DBarNY2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNY2);
                this.columnDBarAllCount2 = new global::System.Data.DataColumn("DBarAllCount2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarAllCount2);
                this.columnHoopMat2 = new global::System.Data.DataColumn("HoopMat2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopMat2);
                this.columnHoopSize2 = new global::System.Data.DataColumn("HoopSize2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopSize2);
                this.columnHoopNX2 = new global::System.Data.DataColumn("HoopNX2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNX2);
                this.columnHoopNY2 = new global::System.Data.DataColumn("HoopNY2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNY2);
                this.columnHoopPitch2 = new global::System.Data.DataColumn("HoopPitch2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopPitch2);
                this.columnDBarNX3 = new global::System.Data.DataColumn("DBarNX3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNX3);
                this.columnDBarNY3 = new global::System.Data.DataColumn("DBarNY3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarNY3);
                this.columnDBarAllCount3 = new global::System.Data.DataColumn("DBarAllCount3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDBarAllCount3);
                this.columnHoopMat3 = new global::System.Data.DataColumn("HoopMat3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopMat3);
                this.columnHoopSize3 = new global::System.Data.DataColumn("HoopSize3", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopSize3);
                this.columnHoopNX3 = new global::System.Data.DataColumn("HoopNX3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNX3);
                this.columnHoopNY3 = new global::System.Data.DataColumn("HoopNY3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopNY3);
                this.columnHoopPitch3 = new global::System.Data.DataColumn("HoopPitch3", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHoopPitch3);
                this.columnPINRCX2 = new global::System.Data.DataColumn("PINRCX2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINRCX2);
                this.columnPINRCY2 = new global::System.Data.DataColumn("PINRCY2", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPINRCY2);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new 配筋PINRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(配筋PINRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
        public partial class PINABoltDataTable : global::System.Data.TypedTableBase<PINABoltRow> {
            
            private global::System.Data.DataColumn columnAbD;
            private global::System.Data.DataColumn columnAP;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public PINABoltDataTable() {
                this.TableName = "PINABolt";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal global::System.Data.DataColumn AbDColumn {
                get { return this.columnAbD; }
            }
            
            internal global::System.Data.DataColumn APColumn {
                get { return this.columnAP; }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            private void InitClass() {
                this.columnAbD = new global::System.Data.DataColumn("AbD", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAbD);
                this.columnAP = new global::System.Data.DataColumn("AP", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAP);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new PINABoltRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            protected override global::System.Type GetRowType() {
                return typeof(PINABoltRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class 柱Row : global::System.Data.DataRow {
            
            private 柱DataTable table柱;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal 柱Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table柱 = ((柱DataTable)(this.Table));
            }
            
            public string 規格 {
                get {
                    return ((string)(this[this.table柱.規格Column]));
                }
            }
            
            public double 柱種類 {
                get {
                    return ((double)(this[this.table柱.柱種類Column]));
                }
            }
            
            public string 柱成 {
                get {
                    return ((string)(this[this.table柱.柱成Column]));
                }
            }
            
            public string フランジ幅 {
                get {
                    return ((string)(this[this.table柱.フランジ幅Column]));
                }
            }
            
            public string ウェブ厚 {
                get {
                    return ((string)(this[this.table柱.ウェブ厚Column]));
                }
            }
            
            public string フランジ厚 {
                get {
                    return ((string)(this[this.table柱.フランジ厚Column]));
                }
            }
            
            public string 呼び柱成 {
                get {
                    return ((string)(this[this.table柱.呼び柱成Column]));
                }
            }
            
            public string 呼びフランジ幅 {
                get {
                    return ((string)(this[this.table柱.呼びフランジ幅Column]));
                }
            }
            
            public double r {
                get {
                    return ((double)(this[this.table柱.rColumn]));
                }
            }
            
            public double 断面積 {
                get {
                    return ((double)(this[this.table柱.断面積Column]));
                }
            }
            
            public double Zx {
                get {
                    return ((double)(this[this.table柱.ZxColumn]));
                }
            }
            
            public double Zy {
                get {
                    return ((double)(this[this.table柱.ZyColumn]));
                }
            }
            
            public double Zpx {
                get {
                    return ((double)(this[this.table柱.ZpxColumn]));
                }
            }
            
            public double Zpy {
                get {
                    return ((double)(this[this.table柱.ZpyColumn]));
                }
            }
            
            public string 柱名 {
                get {
                    return ((string)(this[this.table柱.柱名Column]));
                }
            }
            
            public string 形式名 {
                get {
                    return ((string)(this[this.table柱.形式名Column]));
                }
            }
            
            public string 辺比 {
                get {
                    return ((string)(this[this.table柱.辺比Column]));
                }
            }
            
            public string 辺数 {
                get {
                    return ((string)(this[this.table柱.辺数Column]));
                }
            }
            
            public string input_seq {
                get {
                    return ((string)(this[this.table柱.input_seqColumn]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class F値Row : global::System.Data.DataRow {
            
            private F値DataTable tableF値;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal F値Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableF値 = ((F値DataTable)(this.Table));
            }
            
            public string 規格 {
                get {
                    return ((string)(this[this.tableF値.規格Column]));
                }
            }
            
            public string 柱材料 {
                get {
                    return ((string)(this[this.tableF値.柱材料Column]));
                }
            }
            
            public int ID {
                get {
                    return ((int)(this[this.tableF値.IDColumn]));
                }
            }
            
            public double Ｆ値 {
                get {
                    return ((double)(this[this.tableF値.Ｆ値Column]));
                }
            }
            
            public int 優先度 {
                get {
                    return ((int)(this[this.tableF値.優先度Column]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class 柱脚Row : global::System.Data.DataRow {
            
            private 柱脚DataTable table柱脚;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal 柱脚Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table柱脚 = ((柱脚DataTable)(this.Table));
            }
            
            public string 形式名 {
                get {
                    return ((string)(this[this.table柱脚.形式名Column]));
                }
            }
            
            public double AbCount {
                get {
                    return ((double)(this[this.table柱脚.AbCountColumn]));
                }
            }
            
            public double β3 {
                get {
                    return ((double)(this[this.table柱脚.β3Column]));
                }
            }
            
            public double 柱脚No {
                get {
                    return ((double)(this[this.table柱脚.柱脚NoColumn]));
                }
            }
            
            public double 参照鋼No {
                get {
                    return ((double)(this[this.table柱脚.参照鋼NoColumn]));
                }
            }
            
            public int 鉄筋種類パターン {
                get {
                    return ((int)(this[this.table柱脚.鉄筋種類パターンColumn]));
                }
            }
            
            public double ColV {
                get {
                    return ((double)(this[this.table柱脚.ColVColumn]));
                }
            }
            
            public double ColSize {
                get {
                    return ((double)(this[this.table柱脚.ColSizeColumn]));
                }
            }
            
            public double ColWidth {
                get {
                    return ((double)(this[this.table柱脚.ColWidthColumn]));
                }
            }
            
            public double Ab径1 {
                get {
                    return ((double)(this[this.table柱脚.Ab径1Column]));
                }
            }
            
            public double Ab径2 {
                get {
                    return ((double)(this[this.table柱脚.Ab径2Column]));
                }
            }
            
            public double Ab径3 {
                get {
                    return ((double)(this[this.table柱脚.Ab径3Column]));
                }
            }
            
            public double Ab径4 {
                get {
                    return ((double)(this[this.table柱脚.Ab径4Column]));
                }
            }
            
            public double ID {
                get {
                    return ((double)(this[this.table柱脚.IDColumn]));
                }
            }
            
            public double HbV {
                get {
                    return ((double)(this[this.table柱脚.HbVColumn]));
                }
            }
            
            public double DispF {
                get {
                    return ((double)(this[this.table柱脚.DispFColumn]));
                }
            }
            
            public int sector_id {
                get {
                    return ((int)(this[this.table柱脚.sector_idColumn]));
                }
            }
            
            public string 柱脚工法ID {
                get {
                    return ((string)(this[this.table柱脚.柱脚工法IDColumn]));
                }
            }
            
            public double t2 {
                get {
                    return ((double)(this[this.table柱脚.t2Column]));
                }
            }
            
            public double 最大板厚 {
                get {
                    return ((double)(this[this.table柱脚.最大板厚Column]));
                }
            }
            
            public double 最小板厚 {
                get {
                    return ((double)(this[this.table柱脚.最小板厚Column]));
                }
            }
            
            public double 外幅上限 {
                get {
                    return ((double)(this[this.table柱脚.外幅上限Column]));
                }
            }
            
            public double 内幅下限 {
                get {
                    return ((double)(this[this.table柱脚.内幅下限Column]));
                }
            }
            
            public double ウェブ厚上限 {
                get {
                    return ((double)(this[this.table柱脚.ウェブ厚上限Column]));
                }
            }
            
            public double フランジ幅上限 {
                get {
                    return ((double)(this[this.table柱脚.フランジ幅上限Column]));
                }
            }
            
            public double A {
                get {
                    return ((double)(this[this.table柱脚.AColumn]));
                }
            }
            
            public double B {
                get {
                    return ((double)(this[this.table柱脚.BColumn]));
                }
            }
            
            public double C {
                get {
                    return ((double)(this[this.table柱脚.CColumn]));
                }
            }
            
            public double Dt1_1 {
                get {
                    return ((double)(this[this.table柱脚.Dt1_1Column]));
                }
            }
            
            public double Dt1_2 {
                get {
                    return ((double)(this[this.table柱脚.Dt1_2Column]));
                }
            }
            
            public double Dt2_1 {
                get {
                    return ((double)(this[this.table柱脚.Dt2_1Column]));
                }
            }
            
            public double Dt2_2 {
                get {
                    return ((double)(this[this.table柱脚.Dt2_2Column]));
                }
            }
            
            public double Dt3_1 {
                get {
                    return ((double)(this[this.table柱脚.Dt3_1Column]));
                }
            }
            
            public double Dt3_2 {
                get {
                    return ((double)(this[this.table柱脚.Dt3_2Column]));
                }
            }
            
            public double bb {
                get {
                    return ((double)(this[this.table柱脚.bbColumn]));
                }
            }
            
            public int Ta0 {
                get {
                    return ((int)(this[this.table柱脚.Ta0Column]));
                }
            }
            
            public double β1 {
                get {
                    return ((double)(this[this.table柱脚.β1Column]));
                }
            }
            
            public double β2 {
                get {
                    return ((double)(this[this.table柱脚.β2Column]));
                }
            }
            
            public double α {
                get {
                    return ((double)(this[this.table柱脚.αColumn]));
                }
            }
            
            public double _fc2_L_ {
                get {
                    return ((double)(this[this.table柱脚._fc2_L_Column]));
                }
            }
            
            public double _fc2_S_ {
                get {
                    return ((double)(this[this.table柱脚._fc2_S_Column]));
                }
            }
            
            public double ex {
                get {
                    return ((double)(this[this.table柱脚.exColumn]));
                }
            }
            
            public double ey {
                get {
                    return ((double)(this[this.table柱脚.eyColumn]));
                }
            }
            
            public double AbN {
                get {
                    return ((double)(this[this.table柱脚.AbNColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public HbDataRow[] GetHbDataRows() {
                return global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Where(Master.Instance.TableHibaseData, r => r.ID == this.ID));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public ABoltRow[] GetABoltRows() {
                return global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Where(Master.Instance.TableAnchorBolt, r => r.AbD == this.Ab径1 || r.AbD == this.Ab径2 || r.AbD == this.Ab径3 || r.AbD == this.Ab径4));
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class 柱脚工法Row : global::System.Data.DataRow {
            
            private 柱脚工法DataTable table柱脚工法;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal 柱脚工法Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table柱脚工法 = ((柱脚工法DataTable)(this.Table));
            }
            
            public double 柱脚No {
                get {
                    return ((double)(this[this.table柱脚工法.柱脚NoColumn]));
                }
            }
            
            public string 鉄筋本数 {
                get {
                    return ((string)(this[this.table柱脚工法.鉄筋本数Column]));
                }
            }
            
            public double 適用サイズMin {
                get {
                    return ((double)(this[this.table柱脚工法.適用サイズMinColumn]));
                }
            }
            
            public double 適用サイズMax {
                get {
                    return ((double)(this[this.table柱脚工法.適用サイズMaxColumn]));
                }
            }
            
            public string Name {
                get {
                    return ((string)(this[this.table柱脚工法.NameColumn]));
                }
            }
            
            public int HbV {
                get {
                    return ((int)(this[this.table柱脚工法.HbVColumn]));
                }
            }
            
            public string 名称 {
                get {
                    return ((string)(this[this.table柱脚工法.名称Column]));
                }
            }
            
            public string NamingRule {
                get {
                    return ((string)(this[this.table柱脚工法.NamingRuleColumn]));
                }
            }
            
            public int IsPossibleConnectBrace {
                get {
                    return ((int)(this[this.table柱脚工法.IsPossibleConnectBraceColumn]));
                }
            }
            
            public int IsClearbase {
                get {
                    return ((int)(this[this.table柱脚工法.IsClearbaseColumn]));
                }
            }
            
            public int IsNEO {
                get {
                    return ((int)(this[this.table柱脚工法.IsNEOColumn]));
                }
            }
            
            public int IsECO {
                get {
                    return ((int)(this[this.table柱脚工法.IsECOColumn]));
                }
            }
            
            public int IsG {
                get {
                    return ((int)(this[this.table柱脚工法.IsGColumn]));
                }
            }
            
            public int IsNhb {
                get {
                    return ((int)(this[this.table柱脚工法.IsNhbColumn]));
                }
            }
            
            public int IsLB {
                get {
                    return ((int)(this[this.table柱脚工法.IsLBColumn]));
                }
            }
            
            public int IsKB {
                get {
                    return ((int)(this[this.table柱脚工法.IsKBColumn]));
                }
            }
            
            public int IsPIN {
                get {
                    return ((int)(this[this.table柱脚工法.IsPINColumn]));
                }
            }
            
            public string ID {
                get {
                    return ((string)(this[this.table柱脚工法.IDColumn]));
                }
            }
            
            public int 柱脚工法CD {
                get {
                    return ((int)(this[this.table柱脚工法.柱脚工法CDColumn]));
                }
            }
            
            public string 柱脚工法名 {
                get {
                    return ((string)(this[this.table柱脚工法.柱脚工法名Column]));
                }
            }
            
            public double AnchorBoltF {
                get {
                    return ((double)(this[this.table柱脚工法.AnchorBoltFColumn]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class FCRow : global::System.Data.DataRow {
            
            private FCDataTable tableFC;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal FCRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableFC = ((FCDataTable)(this.Table));
            }
            
            public int FC {
                get {
                    return ((int)(this[this.tableFC.FCColumn]));
                }
            }
            
            public int CalcFC {
                get {
                    return ((int)(this[this.tableFC.CalcFCColumn]));
                }
            }
            
            public int UseBase {
                get {
                    return ((int)(this[this.tableFC.UseBaseColumn]));
                }
            }
            
            public int UseSlab {
                get {
                    return ((int)(this[this.tableFC.UseSlabColumn]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ABoltRow : global::System.Data.DataRow {
            
            private ABoltDataTable tableABolt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal ABoltRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableABolt = ((ABoltDataTable)(this.Table));
            }
            
            public int AbD {
                get {
                    return ((int)(this[this.tableABolt.AbDColumn]));
                }
            }
            
            public double beta {
                get {
                    return ((double)(this[this.tableABolt.betaColumn]));
                }
            }
            
            public double bQl {
                get {
                    return ((double)(this[this.tableABolt.bQlColumn]));
                }
            }
            
            public double bQa {
                get {
                    return ((double)(this[this.tableABolt.bQaColumn]));
                }
            }
            
            public double bQu {
                get {
                    return ((double)(this[this.tableABolt.bQuColumn]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class AB断面積Row : global::System.Data.DataRow {
            
            private AB断面積DataTable tableAB断面積;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal AB断面積Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableAB断面積 = ((AB断面積DataTable)(this.Table));
            }
            
            public int 呼び名 {
                get {
                    return ((int)(this[this.tableAB断面積.呼び名Column]));
                }
            }
            
            public double 断面積 {
                get {
                    return ((double)(this[this.tableAB断面積.断面積Column]));
                }
            }
            
            public double 有効断面係数 {
                get {
                    return ((double)(this[this.tableAB断面積.有効断面係数Column]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class 配筋Row : global::System.Data.DataRow {
            
            private 配筋DataTable table配筋;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal 配筋Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table配筋 = ((配筋DataTable)(this.Table));
            }
            
            public string Name {
                get {
                    return ((string)(this[this.table配筋.NameColumn]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class 配筋BS1Row : global::System.Data.DataRow {
            
            private 配筋BS1DataTable table配筋BS1;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal 配筋BS1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table配筋BS1 = ((配筋BS1DataTable)(this.Table));
            }
            
            public string Name {
                get {
                    return ((string)(this[this.table配筋BS1.NameColumn]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class HbDataRow : global::System.Data.DataRow {
            
            private HbDataDataTable tableHbData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal HbDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableHbData = ((HbDataDataTable)(this.Table));
            }
            
            public double ID {
                get {
                    return ((double)(this[this.tableHbData.IDColumn]));
                }
            }
            
            public double せい {
                get {
                    return ((double)(this[this.tableHbData.せいColumn]));
                }
            }
            
            public double TW {
                get {
                    return ((double)(this[this.tableHbData.TWColumn]));
                }
            }
            
            public string Name {
                get {
                    return ((string)(this[this.tableHbData.NameColumn]));
                }
            }
            
            public double AbD {
                get {
                    return ((double)(this[this.tableHbData.AbDColumn]));
                }
            }
            
            public int 柱脚工法CD {
                get {
                    return ((int)(this[this.tableHbData.柱脚工法CDColumn]));
                }
            }
            
            public double 柱脚工法ID {
                get {
                    return ((double)(this[this.tableHbData.柱脚工法IDColumn]));
                }
            }
            
            public string ShearInputPunchPath {
                get {
                    try {
                        return ((string)(this[this.tableHbData.ShearInputPunchPathColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("テーブル \'HbData\' にある列 \'ShearInputPunchPath\' の値は DBNull です。", e);
                    }
                }
            }
            
            public int InnerColumnFlag {
                get {
                    return ((int)(this[this.tableHbData.InnerColumnFlagColumn]));
                }
            }
            
            public double _KbsX_SI_ {
                get {
                    return ((double)(this[this.tableHbData._KbsX_SI_Column]));
                }
            }
            
            public double _KbsY_SI_ {
                get {
                    return ((double)(this[this.tableHbData._KbsY_SI_Column]));
                }
            }
            
            public double Ql1X {
                get {
                    return ((double)(this[this.tableHbData.Ql1XColumn]));
                }
            }
            
            public double Ql1Y {
                get {
                    return ((double)(this[this.tableHbData.Ql1YColumn]));
                }
            }
            
            public double Ql2X {
                get {
                    return ((double)(this[this.tableHbData.Ql2XColumn]));
                }
            }
            
            public double Ql2Y {
                get {
                    return ((double)(this[this.tableHbData.Ql2YColumn]));
                }
            }
            
            public double Qa1X {
                get {
                    return ((double)(this[this.tableHbData.Qa1XColumn]));
                }
            }
            
            public double Qa1Y {
                get {
                    return ((double)(this[this.tableHbData.Qa1YColumn]));
                }
            }
            
            public double Qa2X {
                get {
                    return ((double)(this[this.tableHbData.Qa2XColumn]));
                }
            }
            
            public double Qa2Y {
                get {
                    return ((double)(this[this.tableHbData.Qa2YColumn]));
                }
            }
            
            public double Qu1X {
                get {
                    return ((double)(this[this.tableHbData.Qu1XColumn]));
                }
            }
            
            public double Qu1Y {
                get {
                    return ((double)(this[this.tableHbData.Qu1YColumn]));
                }
            }
            
            public double Qu2X {
                get {
                    return ((double)(this[this.tableHbData.Qu2XColumn]));
                }
            }
            
            public double Qu2Y {
                get {
                    return ((double)(this[this.tableHbData.Qu2YColumn]));
                }
            }
            
            public double PalX {
                get {
                    return ((double)(this[this.tableHbData.PalXColumn]));
                }
            }
            
            public double PalY {
                get {
                    return ((double)(this[this.tableHbData.PalYColumn]));
                }
            }
            
            public double PasX {
                get {
                    return ((double)(this[this.tableHbData.PasXColumn]));
                }
            }
            
            public double PasY {
                get {
                    return ((double)(this[this.tableHbData.PasYColumn]));
                }
            }
            
            public double PuX {
                get {
                    return ((double)(this[this.tableHbData.PuXColumn]));
                }
            }
            
            public double PuY {
                get {
                    return ((double)(this[this.tableHbData.PuYColumn]));
                }
            }
            
            public double min_qc_aQab_lx {
                get {
                    return ((double)(this[this.tableHbData.min_qc_aQab_lxColumn]));
                }
            }
            
            public double min_qc_aQab_ly {
                get {
                    return ((double)(this[this.tableHbData.min_qc_aQab_lyColumn]));
                }
            }
            
            public double min_qc_aQab_sx {
                get {
                    return ((double)(this[this.tableHbData.min_qc_aQab_sxColumn]));
                }
            }
            
            public double min_qc_aQab_sy {
                get {
                    return ((double)(this[this.tableHbData.min_qc_aQab_syColumn]));
                }
            }
            
            public double min_qc_aQub_ux {
                get {
                    return ((double)(this[this.tableHbData.min_qc_aQub_uxColumn]));
                }
            }
            
            public double min_qc_aQub_uy {
                get {
                    return ((double)(this[this.tableHbData.min_qc_aQub_uyColumn]));
                }
            }
            
            public double NAlpha {
                get {
                    return ((double)(this[this.tableHbData.NAlphaColumn]));
                }
            }
            
            public double L_C {
                get {
                    return ((double)(this[this.tableHbData.L_CColumn]));
                }
            }
            
            public double L1 {
                get {
                    return ((double)(this[this.tableHbData.L1Column]));
                }
            }
            
            public int RotateFlag {
                get {
                    return ((int)(this[this.tableHbData.RotateFlagColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public bool IsShearInputPunchPathNull() {
                return this.IsNull(this.tableHbData.ShearInputPunchPathColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public 配筋統合Row[] Get配筋統合Rows() {
                return global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Where(Master.Instance.TableUnionReinforcement, r => r.Name == this.Name));
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class H柱材料名Row : global::System.Data.DataRow {
            
            private H柱材料名DataTable tableH柱材料名;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal H柱材料名Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableH柱材料名 = ((H柱材料名DataTable)(this.Table));
            }
            
            public string 柱材料 {
                get {
                    return ((string)(this[this.tableH柱材料名.柱材料Column]));
                }
            }
            
            public string 柱成 {
                get {
                    return ((string)(this[this.tableH柱材料名.柱成Column]));
                }
            }
            
            public string フランジ幅 {
                get {
                    return ((string)(this[this.tableH柱材料名.フランジ幅Column]));
                }
            }
            
            public string ウェブ厚 {
                get {
                    return ((string)(this[this.tableH柱材料名.ウェブ厚Column]));
                }
            }
            
            public string フランジ厚 {
                get {
                    return ((string)(this[this.tableH柱材料名.フランジ厚Column]));
                }
            }
            
            public string 形式名 {
                get {
                    return ((string)(this[this.tableH柱材料名.形式名Column]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class Ta_CBRow : global::System.Data.DataRow {
            
            private Ta_CBDataTable tableTa_CB;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal Ta_CBRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableTa_CB = ((Ta_CBDataTable)(this.Table));
            }
            
            public string 柱脚工法ID {
                get {
                    return ((string)(this[this.tableTa_CB.柱脚工法IDColumn]));
                }
            }
            
            public decimal 鉄骨コラムMIN許容最小値 {
                get {
                    return ((decimal)(this[this.tableTa_CB.鉄骨コラムMIN許容最小値Column]));
                }
            }
            
            public decimal ベースプレートMIN許容最小値 {
                get {
                    return ((decimal)(this[this.tableTa_CB.ベースプレートMIN許容最小値Column]));
                }
            }
            
            public decimal 回転抑制プレートMIN許容最小値 {
                get {
                    return ((decimal)(this[this.tableTa_CB.回転抑制プレートMIN許容最小値Column]));
                }
            }
            
            public decimal 定着筋MIN許容最小値 {
                get {
                    return ((decimal)(this[this.tableTa_CB.定着筋MIN許容最小値Column]));
                }
            }
            
            public decimal 柱せいX {
                get {
                    return ((decimal)(this[this.tableTa_CB.柱せいXColumn]));
                }
            }
            
            public decimal 柱せいY {
                get {
                    return ((decimal)(this[this.tableTa_CB.柱せいYColumn]));
                }
            }
            
            public decimal ベースプレート幅X {
                get {
                    return ((decimal)(this[this.tableTa_CB.ベースプレート幅XColumn]));
                }
            }
            
            public decimal ベースプレート幅Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.ベースプレート幅YColumn]));
                }
            }
            
            public decimal アンカーボルトピッチX {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルトピッチXColumn]));
                }
            }
            
            public decimal アンカーボルトピッチY {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルトピッチYColumn]));
                }
            }
            
            public decimal アンカーボルト縁端距離X {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト縁端距離XColumn]));
                }
            }
            
            public decimal アンカーボルト縁端距離Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト縁端距離YColumn]));
                }
            }
            
            public decimal 基礎幅X {
                get {
                    return ((decimal)(this[this.tableTa_CB.基礎幅XColumn]));
                }
            }
            
            public decimal 基礎幅Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.基礎幅YColumn]));
                }
            }
            
            public decimal ベースプレート厚 {
                get {
                    return ((decimal)(this[this.tableTa_CB.ベースプレート厚Column]));
                }
            }
            
            public decimal アンカーボルト本数 {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト本数Column]));
                }
            }
            
            public decimal アンカーボルト径 {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト径Column]));
                }
            }
            
            public decimal アンカーボルト長さ {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト長さColumn]));
                }
            }
            
            public decimal アンカーボルト強度 {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト強度Column]));
                }
            }
            
            public decimal アンカーボルト有効断面積 {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト有効断面積Column]));
                }
            }
            
            public decimal ベースプレート強度 {
                get {
                    return ((decimal)(this[this.tableTa_CB.ベースプレート強度Column]));
                }
            }
            
            public decimal モルタル厚 {
                get {
                    return ((decimal)(this[this.tableTa_CB.モルタル厚Column]));
                }
            }
            
            public decimal コンクリート強度 {
                get {
                    return ((decimal)(this[this.tableTa_CB.コンクリート強度Column]));
                }
            }
            
            public decimal アンカーボルト配置 {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト配置Column]));
                }
            }
            
            public decimal 番号 {
                get {
                    return ((decimal)(this[this.tableTa_CB.番号Column]));
                }
            }
            
            public decimal アンカーボルト位置1 {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト位置1Column]));
                }
            }
            
            public decimal アンカーボルト位置2 {
                get {
                    return ((decimal)(this[this.tableTa_CB.アンカーボルト位置2Column]));
                }
            }
            
            public decimal 回転剛性長期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.回転剛性長期XColumn]));
                }
            }
            
            public decimal 回転剛性長期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.回転剛性長期YColumn]));
                }
            }
            
            public decimal 回転剛性短期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.回転剛性短期XColumn]));
                }
            }
            
            public decimal 回転剛性短期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.回転剛性短期YColumn]));
                }
            }
            
            public decimal 許容曲げ長期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容曲げ長期XColumn]));
                }
            }
            
            public decimal 許容曲げ長期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容曲げ長期YColumn]));
                }
            }
            
            public decimal 許容曲げ短期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容曲げ短期XColumn]));
                }
            }
            
            public decimal 許容曲げ短期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容曲げ短期YColumn]));
                }
            }
            
            public decimal 許容せん断力X {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容せん断力XColumn]));
                }
            }
            
            public decimal 許容せん断力Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容せん断力YColumn]));
                }
            }
            
            public decimal 終局曲げ長期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.終局曲げ長期XColumn]));
                }
            }
            
            public decimal 終局曲げ長期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.終局曲げ長期YColumn]));
                }
            }
            
            public decimal 終局曲げ短期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.終局曲げ短期XColumn]));
                }
            }
            
            public decimal 終局曲げ短期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.終局曲げ短期YColumn]));
                }
            }
            
            public decimal 全塑性モーメント長期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.全塑性モーメント長期XColumn]));
                }
            }
            
            public decimal 全塑性モーメント長期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.全塑性モーメント長期YColumn]));
                }
            }
            
            public decimal 全塑性モーメント短期X {
                get {
                    return ((decimal)(this[this.tableTa_CB.全塑性モーメント短期XColumn]));
                }
            }
            
            public decimal 全塑性モーメント短期Y {
                get {
                    return ((decimal)(this[this.tableTa_CB.全塑性モーメント短期YColumn]));
                }
            }
            
            public decimal 許容引張力 {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容引張力Column]));
                }
            }
            
            public decimal 許容圧縮力 {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容圧縮力Column]));
                }
            }
            
            public decimal せん断係数 {
                get {
                    return ((decimal)(this[this.tableTa_CB.せん断係数Column]));
                }
            }
            
            public decimal 摩擦係数 {
                get {
                    return ((decimal)(this[this.tableTa_CB.摩擦係数Column]));
                }
            }
            
            public decimal 重量 {
                get {
                    return ((decimal)(this[this.tableTa_CB.重量Column]));
                }
            }
            
            public decimal 許容軸力長期 {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容軸力長期Column]));
                }
            }
            
            public decimal 許容軸力短期 {
                get {
                    return ((decimal)(this[this.tableTa_CB.許容軸力短期Column]));
                }
            }
            
            public decimal 表示順 {
                get {
                    return ((decimal)(this[this.tableTa_CB.表示順Column]));
                }
            }
            
            public decimal lTa {
                get {
                    return ((decimal)(this[this.tableTa_CB.lTaColumn]));
                }
            }
            
            public decimal sTa {
                get {
                    return ((decimal)(this[this.tableTa_CB.sTaColumn]));
                }
            }
            
            public decimal Tu {
                get {
                    return ((decimal)(this[this.tableTa_CB.TuColumn]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class 配筋統合Row : global::System.Data.DataRow {
            
            private 配筋統合DataTable table配筋統合;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal 配筋統合Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table配筋統合 = ((配筋統合DataTable)(this.Table));
            }
            
            public string 柱脚符号 {
                get {
                    return ((string)(this[this.table配筋統合.柱脚符号Column]));
                }
            }
            
            public string Name {
                get {
                    return ((string)(this[this.table配筋統合.NameColumn]));
                }
            }
            
            public int Fc {
                get {
                    return ((int)(this[this.table配筋統合.FcColumn]));
                }
            }
            
            public int Class {
                get {
                    return ((int)(this[this.table配筋統合.ClassColumn]));
                }
            }
            
            public int 種類 {
                get {
                    return ((int)(this[this.table配筋統合.種類Column]));
                }
            }
            
            public double 最大径 {
                get {
                    return ((double)(this[this.table配筋統合.最大径Column]));
                }
            }
            
            public int table_class {
                get {
                    return ((int)(this[this.table配筋統合.table_classColumn]));
                }
            }
            
            public int NG1 {
                get {
                    return ((int)(this[this.table配筋統合.NG1Column]));
                }
            }
            
            public double RCX {
                get {
                    return ((double)(this[this.table配筋統合.RCXColumn]));
                }
            }
            
            public int NG2 {
                get {
                    return ((int)(this[this.table配筋統合.NG2Column]));
                }
            }
            
            public int NG3 {
                get {
                    return ((int)(this[this.table配筋統合.NG3Column]));
                }
            }
            
            public double RCY {
                get {
                    return ((double)(this[this.table配筋統合.RCYColumn]));
                }
            }
            
            public string Dbar {
                get {
                    return ((string)(this[this.table配筋統合.DbarColumn]));
                }
            }
            
            public double DLength {
                get {
                    return ((double)(this[this.table配筋統合.DLengthColumn]));
                }
            }
            
            public double DBarNX1 {
                get {
                    return ((double)(this[this.table配筋統合.DBarNX1Column]));
                }
            }
            
            public double DBarNY1 {
                get {
                    return ((double)(this[this.table配筋統合.DBarNY1Column]));
                }
            }
            
            public double DBarAllCount1 {
                get {
                    return ((double)(this[this.table配筋統合.DBarAllCount1Column]));
                }
            }
            
            public string HoopMat1 {
                get {
                    return ((string)(this[this.table配筋統合.HoopMat1Column]));
                }
            }
            
            public string HoopSize1 {
                get {
                    return ((string)(this[this.table配筋統合.HoopSize1Column]));
                }
            }
            
            public double HoopNX1 {
                get {
                    return ((double)(this[this.table配筋統合.HoopNX1Column]));
                }
            }
            
            public double HoopNY1 {
                get {
                    return ((double)(this[this.table配筋統合.HoopNY1Column]));
                }
            }
            
            public double HoopPitch1 {
                get {
                    return ((double)(this[this.table配筋統合.HoopPitch1Column]));
                }
            }
            
            public double DBarNX2 {
                get {
                    return ((double)(this[this.table配筋統合.DBarNX2Column]));
                }
            }
            
            public double DBarNY2 {
                get {
                    return ((double)(this[this.table配筋統合.DBarNY2Column]));
                }
            }
            
            public double DBarAllCount2 {
                get {
                    return ((double)(this[this.table配筋統合.DBarAllCount2Column]));
                }
            }
            
            public string HoopMat2 {
                get {
                    return ((string)(this[this.table配筋統合.HoopMat2Column]));
                }
            }
            
            public string HoopSize2 {
                get {
                    return ((string)(this[this.table配筋統合.HoopSize2Column]));
                }
            }
            
            public double HoopNX2 {
                get {
                    return ((double)(this[this.table配筋統合.HoopNX2Column]));
                }
            }
            
            public double HoopNY2 {
                get {
                    return ((double)(this[this.table配筋統合.HoopNY2Column]));
                }
            }
            
            public double HoopPitch2 {
                get {
                    return ((double)(this[this.table配筋統合.HoopPitch2Column]));
                }
            }
            
            public double DBarNX3 {
                get {
                    return ((double)(this[this.table配筋統合.DBarNX3Column]));
                }
            }
            
            public double DBarNY3 {
                get {
                    return ((double)(this[this.table配筋統合.DBarNY3Column]));
                }
            }
            
            public double DBarAllCount3 {
                get {
                    return ((double)(this[this.table配筋統合.DBarAllCount3Column]));
                }
            }
            
            public string HoopMat3 {
                get {
                    return ((string)(this[this.table配筋統合.HoopMat3Column]));
                }
            }
            
            public string HoopSize3 {
                get {
                    return ((string)(this[this.table配筋統合.HoopSize3Column]));
                }
            }
            
            public double HoopNX3 {
                get {
                    return ((double)(this[this.table配筋統合.HoopNX3Column]));
                }
            }
            
            public double HoopNY3 {
                get {
                    return ((double)(this[this.table配筋統合.HoopNY3Column]));
                }
            }
            
            public double HoopPitch3 {
                get {
                    return ((double)(this[this.table配筋統合.HoopPitch3Column]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PINDataRow : global::System.Data.DataRow {
            
            private PINDataDataTable tablePINData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal PINDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePINData = ((PINDataDataTable)(this.Table));
            }
            
            public string PINName {
                get {
                    return ((string)(this[this.tablePINData.PINNameColumn]));
                }
            }
            
            public double 柱脚No {
                get {
                    return ((double)(this[this.tablePINData.柱脚NoColumn]));
                }
            }
            
            public string 配筋符号 {
                get {
                    return ((string)(this[this.tablePINData.配筋符号Column]));
                }
            }
            
            public double ColV {
                get {
                    return ((double)(this[this.tablePINData.ColVColumn]));
                }
            }
            
            public double ColSize {
                get {
                    return ((double)(this[this.tablePINData.ColSizeColumn]));
                }
            }
            
            public double AbD {
                get {
                    return ((double)(this[this.tablePINData.AbDColumn]));
                }
            }
            
            public int PINV {
                get {
                    return ((int)(this[this.tablePINData.PINVColumn]));
                }
            }
            
            public int configuration_ver {
                get {
                    return ((int)(this[this.tablePINData.configuration_verColumn]));
                }
            }
            
            public string Model {
                get {
                    return ((string)(this[this.tablePINData.ModelColumn]));
                }
            }
            
            public double th_dia {
                get {
                    return ((double)(this[this.tablePINData.th_diaColumn]));
                }
            }
            
            public string PINDataID {
                get {
                    return ((string)(this[this.tablePINData.PINDataIDColumn]));
                }
            }
            
            public decimal PIN番号 {
                get {
                    return ((decimal)(this[this.tablePINData.PIN番号Column]));
                }
            }
            
            public decimal ピン径 {
                get {
                    return ((decimal)(this[this.tablePINData.ピン径Column]));
                }
            }
            
            public decimal ピン長さ {
                get {
                    return ((decimal)(this[this.tablePINData.ピン長さColumn]));
                }
            }
            
            public decimal ピン強度 {
                get {
                    return ((decimal)(this[this.tablePINData.ピン強度Column]));
                }
            }
            
            public decimal ピンプレート厚 {
                get {
                    return ((decimal)(this[this.tablePINData.ピンプレート厚Column]));
                }
            }
            
            public decimal ピンプレート幅 {
                get {
                    return ((decimal)(this[this.tablePINData.ピンプレート幅Column]));
                }
            }
            
            public decimal ピンプレート高さ {
                get {
                    return ((decimal)(this[this.tablePINData.ピンプレート高さColumn]));
                }
            }
            
            public decimal ピン孔径 {
                get {
                    return ((decimal)(this[this.tablePINData.ピン孔径Column]));
                }
            }
            
            public decimal ピン縁端距離 {
                get {
                    return ((decimal)(this[this.tablePINData.ピン縁端距離Column]));
                }
            }
            
            public decimal 許容せん断力長期 {
                get {
                    return ((decimal)(this[this.tablePINData.許容せん断力長期Column]));
                }
            }
            
            public decimal 許容せん断力短期 {
                get {
                    return ((decimal)(this[this.tablePINData.許容せん断力短期Column]));
                }
            }
            
            public decimal 許容支圧力長期 {
                get {
                    return ((decimal)(this[this.tablePINData.許容支圧力長期Column]));
                }
            }
            
            public decimal 許容支圧力短期 {
                get {
                    return ((decimal)(this[this.tablePINData.許容支圧力短期Column]));
                }
            }
            
            public double t {
                get {
                    return ((double)(this[this.tablePINData.tColumn]));
                }
            }
            
            public double 最大板厚 {
                get {
                    return ((double)(this[this.tablePINData.最大板厚Column]));
                }
            }
            
            public double 最小板厚 {
                get {
                    return ((double)(this[this.tablePINData.最小板厚Column]));
                }
            }
            
            public double 外幅上限 {
                get {
                    return ((double)(this[this.tablePINData.外幅上限Column]));
                }
            }
            
            public double 内法下限 {
                get {
                    return ((double)(this[this.tablePINData.内法下限Column]));
                }
            }
            
            public double ウェブ厚上限 {
                get {
                    return ((double)(this[this.tablePINData.ウェブ厚上限Column]));
                }
            }
            
            public double フランジ幅上限 {
                get {
                    return ((double)(this[this.tablePINData.フランジ幅上限Column]));
                }
            }
            
            public int InnerColumnFlag {
                get {
                    return ((int)(this[this.tablePINData.InnerColumnFlagColumn]));
                }
            }
            
            public double Amo {
                get {
                    return ((double)(this[this.tablePINData.AmoColumn]));
                }
            }
            
            public double Bm {
                get {
                    return ((double)(this[this.tablePINData.BmColumn]));
                }
            }
            
            public double alpha {
                get {
                    return ((double)(this[this.tablePINData.alphaColumn]));
                }
            }
            
            public double C1 {
                get {
                    return ((double)(this[this.tablePINData.C1Column]));
                }
            }
            
            public double C2 {
                get {
                    return ((double)(this[this.tablePINData.C2Column]));
                }
            }
            
            public double E1 {
                get {
                    return ((double)(this[this.tablePINData.E1Column]));
                }
            }
            
            public double l {
                get {
                    return ((double)(this[this.tablePINData.lColumn]));
                }
            }
            
            public double tm {
                get {
                    return ((double)(this[this.tablePINData.tmColumn]));
                }
            }
            
            public double bF {
                get {
                    return ((double)(this[this.tablePINData.bFColumn]));
                }
            }
            
            public double B1X {
                get {
                    return ((double)(this[this.tablePINData.B1XColumn]));
                }
            }
            
            public double B1Y {
                get {
                    return ((double)(this[this.tablePINData.B1YColumn]));
                }
            }
            
            public double B2X {
                get {
                    return ((double)(this[this.tablePINData.B2XColumn]));
                }
            }
            
            public double B2Y {
                get {
                    return ((double)(this[this.tablePINData.B2YColumn]));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            public PINABoltRow[] GetPINABoltRows() {
                return global::System.Linq.Enumerable.ToArray(global::System.Linq.Enumerable.Where(Master.Instance.TablePinAnchorBolt, r => r.AbD == this.AbD));
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class 配筋PINRow : global::System.Data.DataRow {
            
            private 配筋PINDataTable table配筋PIN;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal 配筋PINRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.table配筋PIN = ((配筋PINDataTable)(this.Table));
            }
            
            public string PIN配筋 {
                get {
                    return ((string)(this[this.table配筋PIN.PIN配筋Column]));
                }
            }
            
            public string PINName {
                get {
                    return ((string)(this[this.table配筋PIN.PINNameColumn]));
                }
            }
            
            public int Fc {
                get {
                    return ((int)(this[this.table配筋PIN.FcColumn]));
                }
            }
            
            public int configuration_ver {
                get {
                    return ((int)(this[this.table配筋PIN.configuration_verColumn]));
                }
            }
            
            public int TableNo {
                get {
                    return ((int)(this[this.table配筋PIN.TableNoColumn]));
                }
            }
            
            public int NG1 {
                get {
                    return ((int)(this[this.table配筋PIN.NG1Column]));
                }
            }
            
            public double PINRCX {
                get {
                    return ((double)(this[this.table配筋PIN.PINRCXColumn]));
                }
            }
            
            public int NG2 {
                get {
                    return ((int)(this[this.table配筋PIN.NG2Column]));
                }
            }
            
            public int NG3 {
                get {
                    return ((int)(this[this.table配筋PIN.NG3Column]));
                }
            }
            
            public double PINRCY {
                get {
                    return ((double)(this[this.table配筋PIN.PINRCYColumn]));
                }
            }
            
            public string Dbar {
                get {
                    return ((string)(this[this.table配筋PIN.DbarColumn]));
                }
            }
            
            public double DLength {
                get {
                    return ((double)(this[this.table配筋PIN.DLengthColumn]));
                }
            }
            
            public double DBarNX1 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarNX1Column]));
                }
            }
            
            public double DBarNY1 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarNY1Column]));
                }
            }
            
            public double DBarAllCount1 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarAllCount1Column]));
                }
            }
            
            public string HoopMat1 {
                get {
                    return ((string)(this[this.table配筋PIN.HoopMat1Column]));
                }
            }
            
            public string HoopSize1 {
                get {
                    return ((string)(this[this.table配筋PIN.HoopSize1Column]));
                }
            }
            
            public double HoopNX1 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopNX1Column]));
                }
            }
            
            public double HoopNY1 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopNY1Column]));
                }
            }
            
            public double HoopPitch1 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopPitch1Column]));
                }
            }
            
            public double DBarNX2 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarNX2Column]));
                }
            }
            
            public double DBarNY2 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarNY2Column]));
                }
            }
            
            public double DBarAllCount2 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarAllCount2Column]));
                }
            }
            
            public string HoopMat2 {
                get {
                    return ((string)(this[this.table配筋PIN.HoopMat2Column]));
                }
            }
            
            public string HoopSize2 {
                get {
                    return ((string)(this[this.table配筋PIN.HoopSize2Column]));
                }
            }
            
            public double HoopNX2 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopNX2Column]));
                }
            }
            
            public double HoopNY2 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopNY2Column]));
                }
            }
            
            public double HoopPitch2 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopPitch2Column]));
                }
            }
            
            public double DBarNX3 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarNX3Column]));
                }
            }
            
            public double DBarNY3 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarNY3Column]));
                }
            }
            
            public double DBarAllCount3 {
                get {
                    return ((double)(this[this.table配筋PIN.DBarAllCount3Column]));
                }
            }
            
            public string HoopMat3 {
                get {
                    return ((string)(this[this.table配筋PIN.HoopMat3Column]));
                }
            }
            
            public string HoopSize3 {
                get {
                    return ((string)(this[this.table配筋PIN.HoopSize3Column]));
                }
            }
            
            public double HoopNX3 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopNX3Column]));
                }
            }
            
            public double HoopNY3 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopNY3Column]));
                }
            }
            
            public double HoopPitch3 {
                get {
                    return ((double)(this[this.table配筋PIN.HoopPitch3Column]));
                }
            }
            
            public double PINRCX2 {
                get {
                    return ((double)(this[this.table配筋PIN.PINRCX2Column]));
                }
            }
            
            public double PINRCY2 {
                get {
                    return ((double)(this[this.table配筋PIN.PINRCY2Column]));
                }
            }
            
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class PINABoltRow : global::System.Data.DataRow {
            
            private PINABoltDataTable tablePINABolt;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "16.0.0.0")]
            internal PINABoltRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tablePINABolt = ((PINABoltDataTable)(this.Table));
            }
            
            public double AbD {
                get {
                    return ((double)(this[this.tablePINABolt.AbDColumn]));
                }
            }
            
            public int AP {
                get {
                    return ((int)(this[this.tablePINABolt.APColumn]));
                }
            }
            
        }
    }
}

#pragma warning restore 1591
