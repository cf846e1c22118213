-- HibaseNeoPgm master database (sample data).
-- The build runs: sqlite3 HibaseNeoPgm.mdb < HibaseNeoPgm.sql  (see Selvavel.HibaseNeo.Models.csproj).
-- Sample rows: one square tube, one round pipe and one H column with a base model each,
-- anchor bolts M24/M27, concrete Fc 18-36 N/mm2 and foundation rebar tables. Not product data.
-- Units: lengths mm; column areas cm2, section moduli cm3; bolt areas cm2; forces kN; moments kN*m;
-- stiffness kN*m/rad; strengths N/mm2.
-- HbData.NAlpha is the factor of Tu at the graph's yield-zone point (N = -NAlpha * Tu, 001 getDZoneMN), so below 1.
-- HbData.L_C is the shear window's default d2 (slab surface to the base's underside, at most 250), above the plate t2 (TW): d1 = L_C - t2.

CREATE TABLE "柱" (
  "規格" TEXT,
  "柱種類" DOUBLE,
  "柱成" TEXT,
  "フランジ幅" TEXT,
  "ウェブ厚" TEXT,
  "フランジ厚" TEXT,
  "呼び柱成" TEXT,
  "呼びフランジ幅" TEXT,
  "r" DOUBLE,
  "断面積" DOUBLE,
  "Zx" DOUBLE,
  "Zy" DOUBLE,
  "Zpx" DOUBLE,
  "Zpy" DOUBLE,
  "柱名" TEXT,
  "形式名" TEXT,
  "辺比" TEXT,
  "辺数" TEXT,
  "input_seq" TEXT
);
INSERT INTO "柱" ("規格", "柱種類", "柱成", "フランジ幅", "ウェブ厚", "フランジ厚", "呼び柱成", "呼びフランジ幅", "r", "断面積", "Zx", "Zy", "Zpx", "Zpy", "柱名", "形式名", "辺比", "辺数", "input_seq") VALUES ('BCR295', 0, '300', '0', '0', '12', '300', '0', 0, 131.4, 1230, 1230, 1440, 1440, 'BCR295', 'Square', '1', '4', '001');
INSERT INTO "柱" ("規格", "柱種類", "柱成", "フランジ幅", "ウェブ厚", "フランジ厚", "呼び柱成", "呼びフランジ幅", "r", "断面積", "Zx", "Zy", "Zpx", "Zpy", "柱名", "形式名", "辺比", "辺数", "input_seq") VALUES ('BCR295', 0, '300', '0', '0', '16', '300', '0', 0, 172.5, 1560, 1560, 1850, 1850, 'BCR295', 'Square', '1', '4', '002');
INSERT INTO "柱" ("規格", "柱種類", "柱成", "フランジ幅", "ウェブ厚", "フランジ厚", "呼び柱成", "呼びフランジ幅", "r", "断面積", "Zx", "Zy", "Zpx", "Zpy", "柱名", "形式名", "辺比", "辺数", "input_seq") VALUES ('STK490', 1, '355.6', '0', '0', '12.7', '355.6', '0', 0, 136.8, 1060, 1060, 1390, 1390, 'STK490', 'Round', '1', '0', '003');
INSERT INTO "柱" ("規格", "柱種類", "柱成", "フランジ幅", "ウェブ厚", "フランジ厚", "呼び柱成", "呼びフランジ幅", "r", "断面積", "Zx", "Zy", "Zpx", "Zpy", "柱名", "形式名", "辺比", "辺数", "input_seq") VALUES ('SN490B', 2, '400', '200', '8', '13', '400', '200', 13, 83.37, 1170, 174, 1310, 271, 'SN490B', 'Universal', '1', '2', '004');

CREATE TABLE "F値" (
  "規格" TEXT,
  "柱材料" TEXT,
  "ID" INTEGER,
  "Ｆ値" DOUBLE,
  "優先度" INTEGER
);
INSERT INTO "F値" ("規格", "柱材料", "ID", "Ｆ値", "優先度") VALUES ('BCR295', 'BCR295', 1, 295, 1);
INSERT INTO "F値" ("規格", "柱材料", "ID", "Ｆ値", "優先度") VALUES ('STK490', 'STK490', 2, 325, 1);
INSERT INTO "F値" ("規格", "柱材料", "ID", "Ｆ値", "優先度") VALUES ('SN490B', 'SN490B', 3, 325, 1);

CREATE TABLE "柱脚" (
  "形式名" TEXT,
  "AbCount" DOUBLE,
  "β3" DOUBLE,
  "柱脚No" DOUBLE,
  "参照鋼No" DOUBLE,
  "鉄筋種類パターン" INTEGER,
  "ColV" DOUBLE,
  "ColSize" DOUBLE,
  "ColWidth" DOUBLE,
  "Ab径1" DOUBLE,
  "Ab径2" DOUBLE,
  "Ab径3" DOUBLE,
  "Ab径4" DOUBLE,
  "ID" DOUBLE,
  "HbV" DOUBLE,
  "DispF" DOUBLE,
  "sector_id" INTEGER,
  "柱脚工法ID" TEXT,
  "t2" DOUBLE,
  "最大板厚" DOUBLE,
  "最小板厚" DOUBLE,
  "外幅上限" DOUBLE,
  "内幅下限" DOUBLE,
  "ウェブ厚上限" DOUBLE,
  "フランジ幅上限" DOUBLE,
  "A" DOUBLE,
  "B" DOUBLE,
  "C" DOUBLE,
  "Dt1_1" DOUBLE,
  "Dt1_2" DOUBLE,
  "Dt2_1" DOUBLE,
  "Dt2_2" DOUBLE,
  "Dt3_1" DOUBLE,
  "Dt3_2" DOUBLE,
  "bb" DOUBLE,
  "Ta0" INTEGER,
  "β1" DOUBLE,
  "β2" DOUBLE,
  "α" DOUBLE,
  "_fc2_L_" DOUBLE,
  "_fc2_S_" DOUBLE,
  "ex" DOUBLE,
  "ey" DOUBLE,
  "AbN" DOUBLE
);
INSERT INTO "柱脚" ("形式名", "AbCount", "β3", "柱脚No", "参照鋼No", "鉄筋種類パターン", "ColV", "ColSize", "ColWidth", "Ab径1", "Ab径2", "Ab径3", "Ab径4", "ID", "HbV", "DispF", "sector_id", "柱脚工法ID", "t2", "最大板厚", "最小板厚", "外幅上限", "内幅下限", "ウェブ厚上限", "フランジ幅上限", "A", "B", "C", "Dt1_1", "Dt1_2", "Dt2_1", "Dt2_2", "Dt3_1", "Dt3_2", "bb", "Ta0", "β1", "β2", "α", "_fc2_L_", "_fc2_S_", "ex", "ey", "AbN") VALUES ('B300S', 4, 1, 1, 1, 0, 0, 300, 0, 24, 27, 0, 0, 1, 1, 1, 0, '1', 32, 22, 9, 0, 0, 0, 0, 500, 500, 0, 60, 60, 0, 0, 0, 0, 0, 25, 1.2, 1.2, 2.4, 7, 14, 0, 0, 2);
INSERT INTO "柱脚" ("形式名", "AbCount", "β3", "柱脚No", "参照鋼No", "鉄筋種類パターン", "ColV", "ColSize", "ColWidth", "Ab径1", "Ab径2", "Ab径3", "Ab径4", "ID", "HbV", "DispF", "sector_id", "柱脚工法ID", "t2", "最大板厚", "最小板厚", "外幅上限", "内幅下限", "ウェブ厚上限", "フランジ幅上限", "A", "B", "C", "Dt1_1", "Dt1_2", "Dt2_1", "Dt2_2", "Dt3_1", "Dt3_2", "bb", "Ta0", "β1", "β2", "α", "_fc2_L_", "_fc2_S_", "ex", "ey", "AbN") VALUES ('B355R', 4, 1, 2, 2, 0, 1, 355.6, 0, 27, 0, 0, 0, 2, 2, 1, 1, '2', 36, 16, 7.9, 0, 0, 0, 0, 550, 550, 0, 65, 65, 0, 0, 0, 0, 0, 25, 1.2, 1.2, 2.4, 7, 14, 0, 0, 2);
INSERT INTO "柱脚" ("形式名", "AbCount", "β3", "柱脚No", "参照鋼No", "鉄筋種類パターン", "ColV", "ColSize", "ColWidth", "Ab径1", "Ab径2", "Ab径3", "Ab径4", "ID", "HbV", "DispF", "sector_id", "柱脚工法ID", "t2", "最大板厚", "最小板厚", "外幅上限", "内幅下限", "ウェブ厚上限", "フランジ幅上限", "A", "B", "C", "Dt1_1", "Dt1_2", "Dt2_1", "Dt2_2", "Dt3_1", "Dt3_2", "bb", "Ta0", "β1", "β2", "α", "_fc2_L_", "_fc2_S_", "ex", "ey", "AbN") VALUES ('B400H', 4, 1, 3, 3, 0, 2, 400, 200, 24, 0, 0, 0, 3, 3, 1, 2, '3', 32, 22, 9, 450, 300, 16, 250, 600, 400, 0, 60, 60, 0, 0, 0, 0, 0, 25, 1.2, 1.2, 2.4, 7, 14, 0, 0, 2);
INSERT INTO "柱脚" ("形式名", "AbCount", "β3", "柱脚No", "参照鋼No", "鉄筋種類パターン", "ColV", "ColSize", "ColWidth", "Ab径1", "Ab径2", "Ab径3", "Ab径4", "ID", "HbV", "DispF", "sector_id", "柱脚工法ID", "t2", "最大板厚", "最小板厚", "外幅上限", "内幅下限", "ウェブ厚上限", "フランジ幅上限", "A", "B", "C", "Dt1_1", "Dt1_2", "Dt2_1", "Dt2_2", "Dt3_1", "Dt3_2", "bb", "Ta0", "β1", "β2", "α", "_fc2_L_", "_fc2_S_", "ex", "ey", "AbN") VALUES ('E300S', 4, 1, 12, 12, 0, 0, 300, 0, 24, 0, 0, 0, 12, 12, 1, 0, '12', 32, 22, 9, 0, 0, 0, 0, 500, 500, 0, 60, 60, 0, 0, 0, 0, 0, 25, 1.2, 1.2, 2.4, 7, 14, 0, 0, 2);
INSERT INTO "柱脚" ("形式名", "AbCount", "β3", "柱脚No", "参照鋼No", "鉄筋種類パターン", "ColV", "ColSize", "ColWidth", "Ab径1", "Ab径2", "Ab径3", "Ab径4", "ID", "HbV", "DispF", "sector_id", "柱脚工法ID", "t2", "最大板厚", "最小板厚", "外幅上限", "内幅下限", "ウェブ厚上限", "フランジ幅上限", "A", "B", "C", "Dt1_1", "Dt1_2", "Dt2_1", "Dt2_2", "Dt3_1", "Dt3_2", "bb", "Ta0", "β1", "β2", "α", "_fc2_L_", "_fc2_S_", "ex", "ey", "AbN") VALUES ('C300S', 4, 1, 11, 11, 0, 0, 300, 0, 24, 0, 0, 0, 11, 11, 1, 0, '11', 32, 22, 9, 0, 0, 0, 0, 500, 500, 0, 380, 380, 0, 0, 0, 0, 0, 25, 1.2, 1.2, 2.4, 7, 14, 0, 0, 2);
INSERT INTO "柱脚" ("形式名", "AbCount", "β3", "柱脚No", "参照鋼No", "鉄筋種類パターン", "ColV", "ColSize", "ColWidth", "Ab径1", "Ab径2", "Ab径3", "Ab径4", "ID", "HbV", "DispF", "sector_id", "柱脚工法ID", "t2", "最大板厚", "最小板厚", "外幅上限", "内幅下限", "ウェブ厚上限", "フランジ幅上限", "A", "B", "C", "Dt1_1", "Dt1_2", "Dt2_1", "Dt2_2", "Dt3_1", "Dt3_2", "bb", "Ta0", "β1", "β2", "α", "_fc2_L_", "_fc2_S_", "ex", "ey", "AbN") VALUES ('G300S', 4, 1, 13, 13, 0, 0, 300, 0, 24, 0, 0, 0, 13, 13, 1, 0, '13', 32, 22, 9, 0, 0, 0, 0, 500, 500, 0, 380, 380, 0, 0, 0, 0, 0, 25, 1.2, 1.2, 2.4, 7, 14, 0, 0, 2);

CREATE TABLE "柱脚工法" (
  "柱脚No" DOUBLE,
  "鉄筋本数" TEXT,
  "適用サイズMin" DOUBLE,
  "適用サイズMax" DOUBLE,
  "Name" TEXT,
  "HbV" INTEGER,
  "名称" TEXT,
  "NamingRule" TEXT,
  "IsPossibleConnectBrace" INTEGER,
  "IsClearbase" INTEGER,
  "IsNEO" INTEGER,
  "IsECO" INTEGER,
  "IsG" INTEGER,
  "IsNhb" INTEGER,
  "IsLB" INTEGER,
  "IsKB" INTEGER,
  "IsPIN" INTEGER,
  "ID" TEXT,
  "柱脚工法CD" INTEGER,
  "柱脚工法名" TEXT,
  "AnchorBoltF" DOUBLE
);
INSERT INTO "柱脚工法" ("柱脚No", "鉄筋本数", "適用サイズMin", "適用サイズMax", "Name", "HbV", "名称", "NamingRule", "IsPossibleConnectBrace", "IsClearbase", "IsNEO", "IsECO", "IsG", "IsNhb", "IsLB", "IsKB", "IsPIN", "ID", "柱脚工法CD", "柱脚工法名", "AnchorBoltF") VALUES (1, '16', 250, 320, '角形鋼管柱脚', 1, '角形鋼管柱脚', '{0}-M{1}', 1, 0, 1, 0, 0, 0, 0, 0, 0, '1', 1, '角形鋼管柱脚', 325);
INSERT INTO "柱脚工法" ("柱脚No", "鉄筋本数", "適用サイズMin", "適用サイズMax", "Name", "HbV", "名称", "NamingRule", "IsPossibleConnectBrace", "IsClearbase", "IsNEO", "IsECO", "IsG", "IsNhb", "IsLB", "IsKB", "IsPIN", "ID", "柱脚工法CD", "柱脚工法名", "AnchorBoltF") VALUES (2, '16', 340, 370, '円形鋼管柱脚', 2, '円形鋼管柱脚', '{0}-M{1}', 1, 0, 1, 0, 0, 0, 0, 0, 0, '2', 2, '円形鋼管柱脚', 325);
INSERT INTO "柱脚工法" ("柱脚No", "鉄筋本数", "適用サイズMin", "適用サイズMax", "Name", "HbV", "名称", "NamingRule", "IsPossibleConnectBrace", "IsClearbase", "IsNEO", "IsECO", "IsG", "IsNhb", "IsLB", "IsKB", "IsPIN", "ID", "柱脚工法CD", "柱脚工法名", "AnchorBoltF") VALUES (3, '16', 190, 410, 'H形鋼柱脚', 3, 'H形鋼柱脚', '{0}-M{1}', 1, 0, 1, 0, 0, 0, 0, 0, 0, '3', 3, 'H形鋼柱脚', 325);
INSERT INTO "柱脚工法" ("柱脚No", "鉄筋本数", "適用サイズMin", "適用サイズMax", "Name", "HbV", "名称", "NamingRule", "IsPossibleConnectBrace", "IsClearbase", "IsNEO", "IsECO", "IsG", "IsNhb", "IsLB", "IsKB", "IsPIN", "ID", "柱脚工法CD", "柱脚工法名", "AnchorBoltF") VALUES (12, '16', 250, 320, '角形鋼管ECO柱脚', 12, '角形鋼管ECO柱脚', '{0}-M{1}', 1, 0, 0, 1, 0, 0, 0, 0, 0, '12', 12, '角形鋼管ECO柱脚', 325);
INSERT INTO "柱脚工法" ("柱脚No", "鉄筋本数", "適用サイズMin", "適用サイズMax", "Name", "HbV", "名称", "NamingRule", "IsPossibleConnectBrace", "IsClearbase", "IsNEO", "IsECO", "IsG", "IsNhb", "IsLB", "IsKB", "IsPIN", "ID", "柱脚工法CD", "柱脚工法名", "AnchorBoltF") VALUES (14, '16', 250, 320, 'PINベース工法', 14, 'PINベース工法', '{0}-M{1}', 0, 0, 0, 0, 0, 0, 0, 0, 1, '14', 14, 'PINベース工法', 325);
INSERT INTO "柱脚工法" ("柱脚No", "鉄筋本数", "適用サイズMin", "適用サイズMax", "Name", "HbV", "名称", "NamingRule", "IsPossibleConnectBrace", "IsClearbase", "IsNEO", "IsECO", "IsG", "IsNhb", "IsLB", "IsKB", "IsPIN", "ID", "柱脚工法CD", "柱脚工法名", "AnchorBoltF") VALUES (11, '16', 250, 320, 'クリアベース柱脚', 11, 'クリアベース柱脚', '{0}-M{1}', 1, 1, 0, 0, 0, 0, 0, 0, 0, '11', 11, 'クリアベース柱脚', 325);
INSERT INTO "柱脚工法" ("柱脚No", "鉄筋本数", "適用サイズMin", "適用サイズMax", "Name", "HbV", "名称", "NamingRule", "IsPossibleConnectBrace", "IsClearbase", "IsNEO", "IsECO", "IsG", "IsNhb", "IsLB", "IsKB", "IsPIN", "ID", "柱脚工法CD", "柱脚工法名", "AnchorBoltF") VALUES (13, '16', 250, 320, 'G柱脚', 13, 'G柱脚', '{0}-M{1}', 1, 0, 0, 0, 1, 0, 0, 0, 0, '13', 13, 'G柱脚', 325);

CREATE TABLE "FC" (
  "FC" INTEGER,
  "CalcFC" INTEGER,
  "UseBase" INTEGER,
  "UseSlab" INTEGER
);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (18, 18, 1, 0);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (21, 21, 1, 1);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (24, 24, 1, 1);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (27, 27, 1, 1);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (30, 30, 1, 0);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (33, 33, 1, 0);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (36, 36, 1, 0);
INSERT INTO "FC" ("FC", "CalcFC", "UseBase", "UseSlab") VALUES (42, 42, 1, 1);

CREATE TABLE "ABolt" (
  "AbD" INTEGER,
  "beta" DOUBLE,
  "bQl" DOUBLE,
  "bQa" DOUBLE,
  "bQu" DOUBLE
);
INSERT INTO "ABolt" ("AbD", "beta", "bQl", "bQa", "bQu") VALUES (24, 1, 30, 45, 65);
INSERT INTO "ABolt" ("AbD", "beta", "bQl", "bQa", "bQu") VALUES (27, 1, 38, 57, 82);

CREATE TABLE "AB断面積" (
  "呼び名" INTEGER,
  "断面積" DOUBLE,
  "有効断面係数" DOUBLE
);
INSERT INTO "AB断面積" ("呼び名", "断面積", "有効断面係数") VALUES (24, 4.52, 0.78);
INSERT INTO "AB断面積" ("呼び名", "断面積", "有効断面係数") VALUES (27, 5.73, 0.8);

CREATE TABLE "配筋" (
  "Name" TEXT
);

CREATE TABLE "配筋BS1" (
  "Name" TEXT
);

CREATE TABLE "HbData" (
  "ID" DOUBLE,
  "せい" DOUBLE,
  "TW" DOUBLE,
  "Name" TEXT,
  "AbD" DOUBLE,
  "柱脚工法CD" INTEGER,
  "柱脚工法ID" DOUBLE,
  "ShearInputPunchPath" TEXT,
  "InnerColumnFlag" INTEGER,
  "_KbsX_SI_" DOUBLE,
  "_KbsY_SI_" DOUBLE,
  "Ql1X" DOUBLE,
  "Ql1Y" DOUBLE,
  "Ql2X" DOUBLE,
  "Ql2Y" DOUBLE,
  "Qa1X" DOUBLE,
  "Qa1Y" DOUBLE,
  "Qa2X" DOUBLE,
  "Qa2Y" DOUBLE,
  "Qu1X" DOUBLE,
  "Qu1Y" DOUBLE,
  "Qu2X" DOUBLE,
  "Qu2Y" DOUBLE,
  "PalX" DOUBLE,
  "PalY" DOUBLE,
  "PasX" DOUBLE,
  "PasY" DOUBLE,
  "PuX" DOUBLE,
  "PuY" DOUBLE,
  "min_qc_aQab_lx" DOUBLE,
  "min_qc_aQab_ly" DOUBLE,
  "min_qc_aQab_sx" DOUBLE,
  "min_qc_aQab_sy" DOUBLE,
  "min_qc_aQub_ux" DOUBLE,
  "min_qc_aQub_uy" DOUBLE,
  "NAlpha" DOUBLE,
  "L_C" DOUBLE,
  "L1" DOUBLE,
  "RotateFlag" INTEGER
);
INSERT INTO "HbData" ("ID", "せい", "TW", "Name", "AbD", "柱脚工法CD", "柱脚工法ID", "ShearInputPunchPath", "InnerColumnFlag", "_KbsX_SI_", "_KbsY_SI_", "Ql1X", "Ql1Y", "Ql2X", "Ql2Y", "Qa1X", "Qa1Y", "Qa2X", "Qa2Y", "Qu1X", "Qu1Y", "Qu2X", "Qu2Y", "PalX", "PalY", "PasX", "PasY", "PuX", "PuY", "min_qc_aQab_lx", "min_qc_aQab_ly", "min_qc_aQab_sx", "min_qc_aQab_sy", "min_qc_aQub_ux", "min_qc_aQub_uy", "NAlpha", "L_C", "L1", "RotateFlag") VALUES (1, 300, 32, 'B300S-24', 24, 1, 1, NULL, 0, 40000, 40000, 100, 100, 60, 60, 150, 150, 90, 90, 200, 200, 120, 120, 150, 150, 225, 225, 300, 300, 120, 120, 180, 180, 240, 240, 0.38, 200, 480, 7);
INSERT INTO "HbData" ("ID", "せい", "TW", "Name", "AbD", "柱脚工法CD", "柱脚工法ID", "ShearInputPunchPath", "InnerColumnFlag", "_KbsX_SI_", "_KbsY_SI_", "Ql1X", "Ql1Y", "Ql2X", "Ql2Y", "Qa1X", "Qa1Y", "Qa2X", "Qa2Y", "Qu1X", "Qu1Y", "Qu2X", "Qu2Y", "PalX", "PalY", "PasX", "PasY", "PuX", "PuY", "min_qc_aQab_lx", "min_qc_aQab_ly", "min_qc_aQab_sx", "min_qc_aQab_sy", "min_qc_aQub_ux", "min_qc_aQub_uy", "NAlpha", "L_C", "L1", "RotateFlag") VALUES (1, 300, 32, 'B300S-27', 27, 1, 1, NULL, 0, 44000, 44000, 110, 110, 66, 66, 165, 165, 99, 99, 220, 220, 132, 132, 165, 165, 248, 248, 330, 330, 132, 132, 198, 198, 264, 264, 0.38, 200, 540, 7);
INSERT INTO "HbData" ("ID", "せい", "TW", "Name", "AbD", "柱脚工法CD", "柱脚工法ID", "ShearInputPunchPath", "InnerColumnFlag", "_KbsX_SI_", "_KbsY_SI_", "Ql1X", "Ql1Y", "Ql2X", "Ql2Y", "Qa1X", "Qa1Y", "Qa2X", "Qa2Y", "Qu1X", "Qu1Y", "Qu2X", "Qu2Y", "PalX", "PalY", "PasX", "PasY", "PuX", "PuY", "min_qc_aQab_lx", "min_qc_aQab_ly", "min_qc_aQab_sx", "min_qc_aQab_sy", "min_qc_aQub_ux", "min_qc_aQub_uy", "NAlpha", "L_C", "L1", "RotateFlag") VALUES (2, 355.6, 36, 'B355R-27', 27, 2, 2, NULL, 0, 44000, 44000, 110, 110, 66, 66, 165, 165, 99, 99, 220, 220, 132, 132, 165, 165, 248, 248, 330, 330, 132, 132, 198, 198, 264, 264, 0.42, 220, 540, 7);
INSERT INTO "HbData" ("ID", "せい", "TW", "Name", "AbD", "柱脚工法CD", "柱脚工法ID", "ShearInputPunchPath", "InnerColumnFlag", "_KbsX_SI_", "_KbsY_SI_", "Ql1X", "Ql1Y", "Ql2X", "Ql2Y", "Qa1X", "Qa1Y", "Qa2X", "Qa2Y", "Qu1X", "Qu1Y", "Qu2X", "Qu2Y", "PalX", "PalY", "PasX", "PasY", "PuX", "PuY", "min_qc_aQab_lx", "min_qc_aQab_ly", "min_qc_aQab_sx", "min_qc_aQab_sy", "min_qc_aQub_ux", "min_qc_aQub_uy", "NAlpha", "L_C", "L1", "RotateFlag") VALUES (3, 400, 32, 'B400H-24', 24, 3, 3, NULL, 0, 40000, 25000, 100, 100, 60, 60, 150, 150, 90, 90, 200, 200, 120, 120, 150, 150, 225, 225, 300, 300, 120, 120, 180, 180, 240, 240, 0.48, 200, 480, 2);
INSERT INTO "HbData" ("ID", "せい", "TW", "Name", "AbD", "柱脚工法CD", "柱脚工法ID", "ShearInputPunchPath", "InnerColumnFlag", "_KbsX_SI_", "_KbsY_SI_", "Ql1X", "Ql1Y", "Ql2X", "Ql2Y", "Qa1X", "Qa1Y", "Qa2X", "Qa2Y", "Qu1X", "Qu1Y", "Qu2X", "Qu2Y", "PalX", "PalY", "PasX", "PasY", "PuX", "PuY", "min_qc_aQab_lx", "min_qc_aQab_ly", "min_qc_aQab_sx", "min_qc_aQab_sy", "min_qc_aQub_ux", "min_qc_aQub_uy", "NAlpha", "L_C", "L1", "RotateFlag") VALUES (12, 300, 32, 'E300S-24', 24, 12, 12, NULL, 0, 40000, 40000, 100, 100, 60, 60, 150, 150, 90, 90, 200, 200, 120, 120, 150, 150, 225, 225, 300, 300, 120, 120, 180, 180, 240, 240, 0.38, 200, 480, 0);
INSERT INTO "HbData" ("ID", "せい", "TW", "Name", "AbD", "柱脚工法CD", "柱脚工法ID", "ShearInputPunchPath", "InnerColumnFlag", "_KbsX_SI_", "_KbsY_SI_", "Ql1X", "Ql1Y", "Ql2X", "Ql2Y", "Qa1X", "Qa1Y", "Qa2X", "Qa2Y", "Qu1X", "Qu1Y", "Qu2X", "Qu2Y", "PalX", "PalY", "PasX", "PasY", "PuX", "PuY", "min_qc_aQab_lx", "min_qc_aQab_ly", "min_qc_aQab_sx", "min_qc_aQab_sy", "min_qc_aQub_ux", "min_qc_aQub_uy", "NAlpha", "L_C", "L1", "RotateFlag") VALUES (11, 300, 32, 'C300S-24', 24, 11, 11, NULL, 0, 40000, 40000, 100, 100, 150, 150, 150, 150, 225, 225, 200, 200, 300, 300, 150, 150, 225, 225, 300, 300, 120, 120, 180, 180, 240, 240, 0.38, 200, 480, 0);
INSERT INTO "HbData" ("ID", "せい", "TW", "Name", "AbD", "柱脚工法CD", "柱脚工法ID", "ShearInputPunchPath", "InnerColumnFlag", "_KbsX_SI_", "_KbsY_SI_", "Ql1X", "Ql1Y", "Ql2X", "Ql2Y", "Qa1X", "Qa1Y", "Qa2X", "Qa2Y", "Qu1X", "Qu1Y", "Qu2X", "Qu2Y", "PalX", "PalY", "PasX", "PasY", "PuX", "PuY", "min_qc_aQab_lx", "min_qc_aQab_ly", "min_qc_aQab_sx", "min_qc_aQab_sy", "min_qc_aQub_ux", "min_qc_aQub_uy", "NAlpha", "L_C", "L1", "RotateFlag") VALUES (13, 300, 32, 'G300S-24', 24, 13, 13, NULL, 0, 40000, 40000, 100, 100, 60, 60, 150, 150, 90, 90, 200, 200, 120, 120, 150, 150, 225, 225, 300, 300, 120, 120, 180, 180, 240, 240, 0.38, 200, 150, 7);

CREATE TABLE "H柱材料名" (
  "柱材料" TEXT,
  "柱成" TEXT,
  "フランジ幅" TEXT,
  "ウェブ厚" TEXT,
  "フランジ厚" TEXT,
  "形式名" TEXT
);
INSERT INTO "H柱材料名" ("柱材料", "柱成", "フランジ幅", "ウェブ厚", "フランジ厚", "形式名") VALUES ('SN490B', '400', '200', '8', '13', 'B400H');

CREATE TABLE "Ta_CB" (
  "柱脚工法ID" TEXT,
  "鉄骨コラムMIN許容最小値" NUMERIC,
  "ベースプレートMIN許容最小値" NUMERIC,
  "回転抑制プレートMIN許容最小値" NUMERIC,
  "定着筋MIN許容最小値" NUMERIC,
  "柱せいX" NUMERIC,
  "柱せいY" NUMERIC,
  "ベースプレート幅X" NUMERIC,
  "ベースプレート幅Y" NUMERIC,
  "アンカーボルトピッチX" NUMERIC,
  "アンカーボルトピッチY" NUMERIC,
  "アンカーボルト縁端距離X" NUMERIC,
  "アンカーボルト縁端距離Y" NUMERIC,
  "基礎幅X" NUMERIC,
  "基礎幅Y" NUMERIC,
  "ベースプレート厚" NUMERIC,
  "アンカーボルト本数" NUMERIC,
  "アンカーボルト径" NUMERIC,
  "アンカーボルト長さ" NUMERIC,
  "アンカーボルト強度" NUMERIC,
  "アンカーボルト有効断面積" NUMERIC,
  "ベースプレート強度" NUMERIC,
  "モルタル厚" NUMERIC,
  "コンクリート強度" NUMERIC,
  "アンカーボルト配置" NUMERIC,
  "番号" NUMERIC,
  "アンカーボルト位置1" NUMERIC,
  "アンカーボルト位置2" NUMERIC,
  "回転剛性長期X" NUMERIC,
  "回転剛性長期Y" NUMERIC,
  "回転剛性短期X" NUMERIC,
  "回転剛性短期Y" NUMERIC,
  "許容曲げ長期X" NUMERIC,
  "許容曲げ長期Y" NUMERIC,
  "許容曲げ短期X" NUMERIC,
  "許容曲げ短期Y" NUMERIC,
  "許容せん断力X" NUMERIC,
  "許容せん断力Y" NUMERIC,
  "終局曲げ長期X" NUMERIC,
  "終局曲げ長期Y" NUMERIC,
  "終局曲げ短期X" NUMERIC,
  "終局曲げ短期Y" NUMERIC,
  "全塑性モーメント長期X" NUMERIC,
  "全塑性モーメント長期Y" NUMERIC,
  "全塑性モーメント短期X" NUMERIC,
  "全塑性モーメント短期Y" NUMERIC,
  "許容引張力" NUMERIC,
  "許容圧縮力" NUMERIC,
  "せん断係数" NUMERIC,
  "摩擦係数" NUMERIC,
  "重量" NUMERIC,
  "許容軸力長期" NUMERIC,
  "許容軸力短期" NUMERIC,
  "表示順" NUMERIC,
  "lTa" NUMERIC,
  "sTa" NUMERIC,
  "Tu" NUMERIC
);
INSERT INTO "Ta_CB" ("柱脚工法ID", "鉄骨コラムMIN許容最小値", "ベースプレートMIN許容最小値", "回転抑制プレートMIN許容最小値", "定着筋MIN許容最小値", "柱せいX", "柱せいY", "ベースプレート幅X", "ベースプレート幅Y", "アンカーボルトピッチX", "アンカーボルトピッチY", "アンカーボルト縁端距離X", "アンカーボルト縁端距離Y", "基礎幅X", "基礎幅Y", "ベースプレート厚", "アンカーボルト本数", "アンカーボルト径", "アンカーボルト長さ", "アンカーボルト強度", "アンカーボルト有効断面積", "ベースプレート強度", "モルタル厚", "コンクリート強度", "アンカーボルト配置", "番号", "アンカーボルト位置1", "アンカーボルト位置2", "回転剛性長期X", "回転剛性長期Y", "回転剛性短期X", "回転剛性短期Y", "許容曲げ長期X", "許容曲げ長期Y", "許容曲げ短期X", "許容曲げ短期Y", "許容せん断力X", "許容せん断力Y", "終局曲げ長期X", "終局曲げ長期Y", "終局曲げ短期X", "終局曲げ短期Y", "全塑性モーメント長期X", "全塑性モーメント長期Y", "全塑性モーメント短期X", "全塑性モーメント短期Y", "許容引張力", "許容圧縮力", "せん断係数", "摩擦係数", "重量", "許容軸力長期", "許容軸力短期", "表示順", "lTa", "sTa", "Tu") VALUES ('1', 490, 490, 490, 490, 300, 300, 500, 500, 380, 380, 60, 60, 1000, 1000, 32, 4, 24, 600, 490, 3.53, 325, 50, 21, 0, 1, 60, 440, 40000, 40000, 40000, 40000, 60, 60, 90, 90, 120, 120, 120, 120, 150, 150, 180, 180, 220, 220, 150, 900, 0.4, 0.4, 62, 1200, 1800, 1, 60, 90, 120);
INSERT INTO "Ta_CB" ("柱脚工法ID", "鉄骨コラムMIN許容最小値", "ベースプレートMIN許容最小値", "回転抑制プレートMIN許容最小値", "定着筋MIN許容最小値", "柱せいX", "柱せいY", "ベースプレート幅X", "ベースプレート幅Y", "アンカーボルトピッチX", "アンカーボルトピッチY", "アンカーボルト縁端距離X", "アンカーボルト縁端距離Y", "基礎幅X", "基礎幅Y", "ベースプレート厚", "アンカーボルト本数", "アンカーボルト径", "アンカーボルト長さ", "アンカーボルト強度", "アンカーボルト有効断面積", "ベースプレート強度", "モルタル厚", "コンクリート強度", "アンカーボルト配置", "番号", "アンカーボルト位置1", "アンカーボルト位置2", "回転剛性長期X", "回転剛性長期Y", "回転剛性短期X", "回転剛性短期Y", "許容曲げ長期X", "許容曲げ長期Y", "許容曲げ短期X", "許容曲げ短期Y", "許容せん断力X", "許容せん断力Y", "終局曲げ長期X", "終局曲げ長期Y", "終局曲げ短期X", "終局曲げ短期Y", "全塑性モーメント長期X", "全塑性モーメント長期Y", "全塑性モーメント短期X", "全塑性モーメント短期Y", "許容引張力", "許容圧縮力", "せん断係数", "摩擦係数", "重量", "許容軸力長期", "許容軸力短期", "表示順", "lTa", "sTa", "Tu") VALUES ('2', 490, 490, 490, 490, 355.6, 355.6, 550, 550, 420, 420, 65, 65, 1050, 1050, 36, 4, 27, 675, 490, 4.58, 325, 50, 21, 0, 2, 65, 485, 40000, 40000, 40000, 40000, 60, 60, 90, 90, 120, 120, 120, 120, 150, 150, 180, 180, 220, 220, 150, 900, 0.4, 0.4, 85, 1200, 1800, 2, 60, 90, 120);
INSERT INTO "Ta_CB" ("柱脚工法ID", "鉄骨コラムMIN許容最小値", "ベースプレートMIN許容最小値", "回転抑制プレートMIN許容最小値", "定着筋MIN許容最小値", "柱せいX", "柱せいY", "ベースプレート幅X", "ベースプレート幅Y", "アンカーボルトピッチX", "アンカーボルトピッチY", "アンカーボルト縁端距離X", "アンカーボルト縁端距離Y", "基礎幅X", "基礎幅Y", "ベースプレート厚", "アンカーボルト本数", "アンカーボルト径", "アンカーボルト長さ", "アンカーボルト強度", "アンカーボルト有効断面積", "ベースプレート強度", "モルタル厚", "コンクリート強度", "アンカーボルト配置", "番号", "アンカーボルト位置1", "アンカーボルト位置2", "回転剛性長期X", "回転剛性長期Y", "回転剛性短期X", "回転剛性短期Y", "許容曲げ長期X", "許容曲げ長期Y", "許容曲げ短期X", "許容曲げ短期Y", "許容せん断力X", "許容せん断力Y", "終局曲げ長期X", "終局曲げ長期Y", "終局曲げ短期X", "終局曲げ短期Y", "全塑性モーメント長期X", "全塑性モーメント長期Y", "全塑性モーメント短期X", "全塑性モーメント短期Y", "許容引張力", "許容圧縮力", "せん断係数", "摩擦係数", "重量", "許容軸力長期", "許容軸力短期", "表示順", "lTa", "sTa", "Tu") VALUES ('3', 490, 490, 490, 490, 400, 200, 600, 400, 480, 280, 60, 60, 1100, 900, 32, 4, 24, 600, 490, 3.53, 325, 50, 21, 0, 3, 60, 540, 40000, 40000, 40000, 40000, 60, 60, 90, 90, 120, 120, 120, 120, 150, 150, 180, 180, 220, 220, 150, 900, 0.4, 0.4, 60, 1200, 1800, 3, 60, 90, 120);
INSERT INTO "Ta_CB" ("柱脚工法ID", "鉄骨コラムMIN許容最小値", "ベースプレートMIN許容最小値", "回転抑制プレートMIN許容最小値", "定着筋MIN許容最小値", "柱せいX", "柱せいY", "ベースプレート幅X", "ベースプレート幅Y", "アンカーボルトピッチX", "アンカーボルトピッチY", "アンカーボルト縁端距離X", "アンカーボルト縁端距離Y", "基礎幅X", "基礎幅Y", "ベースプレート厚", "アンカーボルト本数", "アンカーボルト径", "アンカーボルト長さ", "アンカーボルト強度", "アンカーボルト有効断面積", "ベースプレート強度", "モルタル厚", "コンクリート強度", "アンカーボルト配置", "番号", "アンカーボルト位置1", "アンカーボルト位置2", "回転剛性長期X", "回転剛性長期Y", "回転剛性短期X", "回転剛性短期Y", "許容曲げ長期X", "許容曲げ長期Y", "許容曲げ短期X", "許容曲げ短期Y", "許容せん断力X", "許容せん断力Y", "終局曲げ長期X", "終局曲げ長期Y", "終局曲げ短期X", "終局曲げ短期Y", "全塑性モーメント長期X", "全塑性モーメント長期Y", "全塑性モーメント短期X", "全塑性モーメント短期Y", "許容引張力", "許容圧縮力", "せん断係数", "摩擦係数", "重量", "許容軸力長期", "許容軸力短期", "表示順", "lTa", "sTa", "Tu") VALUES ('12', 490, 490, 490, 490, 300, 300, 500, 500, 380, 380, 60, 60, 1000, 1000, 32, 4, 24, 600, 490, 3.53, 325, 50, 21, 0, 12, 60, 440, 40000, 40000, 40000, 40000, 60, 60, 90, 90, 120, 120, 120, 120, 150, 150, 180, 180, 220, 220, 150, 900, 0.4, 0.4, 62, 1200, 1800, 12, 60, 90, 120);
INSERT INTO "Ta_CB" ("柱脚工法ID", "鉄骨コラムMIN許容最小値", "ベースプレートMIN許容最小値", "回転抑制プレートMIN許容最小値", "定着筋MIN許容最小値", "柱せいX", "柱せいY", "ベースプレート幅X", "ベースプレート幅Y", "アンカーボルトピッチX", "アンカーボルトピッチY", "アンカーボルト縁端距離X", "アンカーボルト縁端距離Y", "基礎幅X", "基礎幅Y", "ベースプレート厚", "アンカーボルト本数", "アンカーボルト径", "アンカーボルト長さ", "アンカーボルト強度", "アンカーボルト有効断面積", "ベースプレート強度", "モルタル厚", "コンクリート強度", "アンカーボルト配置", "番号", "アンカーボルト位置1", "アンカーボルト位置2", "回転剛性長期X", "回転剛性長期Y", "回転剛性短期X", "回転剛性短期Y", "許容曲げ長期X", "許容曲げ長期Y", "許容曲げ短期X", "許容曲げ短期Y", "許容せん断力X", "許容せん断力Y", "終局曲げ長期X", "終局曲げ長期Y", "終局曲げ短期X", "終局曲げ短期Y", "全塑性モーメント長期X", "全塑性モーメント長期Y", "全塑性モーメント短期X", "全塑性モーメント短期Y", "許容引張力", "許容圧縮力", "せん断係数", "摩擦係数", "重量", "許容軸力長期", "許容軸力短期", "表示順", "lTa", "sTa", "Tu") VALUES ('14', 490, 490, 490, 490, 300, 300, 500, 500, 380, 380, 60, 60, 1000, 1000, 32, 4, 24, 600, 490, 3.53, 325, 50, 21, 0, 14, 60, 440, 40000, 40000, 40000, 40000, 60, 60, 90, 90, 120, 120, 120, 120, 150, 150, 180, 180, 220, 220, 150, 900, 0.4, 0.4, 62, 1200, 1800, 14, 60, 90, 120);
INSERT INTO "Ta_CB" ("柱脚工法ID", "鉄骨コラムMIN許容最小値", "ベースプレートMIN許容最小値", "回転抑制プレートMIN許容最小値", "定着筋MIN許容最小値", "柱せいX", "柱せいY", "ベースプレート幅X", "ベースプレート幅Y", "アンカーボルトピッチX", "アンカーボルトピッチY", "アンカーボルト縁端距離X", "アンカーボルト縁端距離Y", "基礎幅X", "基礎幅Y", "ベースプレート厚", "アンカーボルト本数", "アンカーボルト径", "アンカーボルト長さ", "アンカーボルト強度", "アンカーボルト有効断面積", "ベースプレート強度", "モルタル厚", "コンクリート強度", "アンカーボルト配置", "番号", "アンカーボルト位置1", "アンカーボルト位置2", "回転剛性長期X", "回転剛性長期Y", "回転剛性短期X", "回転剛性短期Y", "許容曲げ長期X", "許容曲げ長期Y", "許容曲げ短期X", "許容曲げ短期Y", "許容せん断力X", "許容せん断力Y", "終局曲げ長期X", "終局曲げ長期Y", "終局曲げ短期X", "終局曲げ短期Y", "全塑性モーメント長期X", "全塑性モーメント長期Y", "全塑性モーメント短期X", "全塑性モーメント短期Y", "許容引張力", "許容圧縮力", "せん断係数", "摩擦係数", "重量", "許容軸力長期", "許容軸力短期", "表示順", "lTa", "sTa", "Tu") VALUES ('11', 490, 490, 490, 490, 300, 300, 500, 500, 380, 380, 60, 60, 1000, 1000, 32, 4, 24, 600, 490, 3.53, 325, 50, 21, 0, 11, 60, 440, 40000, 40000, 40000, 40000, 60, 60, 90, 90, 120, 120, 120, 120, 150, 150, 180, 180, 220, 220, 150, 900, 0.4, 0.4, 62, 1200, 1800, 11, 60, 90, 120);
INSERT INTO "Ta_CB" ("柱脚工法ID", "鉄骨コラムMIN許容最小値", "ベースプレートMIN許容最小値", "回転抑制プレートMIN許容最小値", "定着筋MIN許容最小値", "柱せいX", "柱せいY", "ベースプレート幅X", "ベースプレート幅Y", "アンカーボルトピッチX", "アンカーボルトピッチY", "アンカーボルト縁端距離X", "アンカーボルト縁端距離Y", "基礎幅X", "基礎幅Y", "ベースプレート厚", "アンカーボルト本数", "アンカーボルト径", "アンカーボルト長さ", "アンカーボルト強度", "アンカーボルト有効断面積", "ベースプレート強度", "モルタル厚", "コンクリート強度", "アンカーボルト配置", "番号", "アンカーボルト位置1", "アンカーボルト位置2", "回転剛性長期X", "回転剛性長期Y", "回転剛性短期X", "回転剛性短期Y", "許容曲げ長期X", "許容曲げ長期Y", "許容曲げ短期X", "許容曲げ短期Y", "許容せん断力X", "許容せん断力Y", "終局曲げ長期X", "終局曲げ長期Y", "終局曲げ短期X", "終局曲げ短期Y", "全塑性モーメント長期X", "全塑性モーメント長期Y", "全塑性モーメント短期X", "全塑性モーメント短期Y", "許容引張力", "許容圧縮力", "せん断係数", "摩擦係数", "重量", "許容軸力長期", "許容軸力短期", "表示順", "lTa", "sTa", "Tu") VALUES ('13', 490, 490, 490, 490, 300, 300, 500, 500, 380, 380, 60, 60, 1000, 1000, 32, 4, 24, 600, 490, 3.53, 325, 50, 21, 0, 13, 60, 440, 40000, 40000, 40000, 40000, 60, 60, 90, 90, 120, 120, 120, 120, 150, 150, 180, 180, 220, 220, 150, 900, 0.4, 0.4, 62, 1200, 1800, 13, 60, 90, 120);

CREATE TABLE "配筋統合" (
  "柱脚符号" TEXT,
  "Name" TEXT,
  "Fc" INTEGER,
  "Class" INTEGER,
  "種類" INTEGER,
  "最大径" DOUBLE,
  "table_class" INTEGER,
  "NG1" INTEGER,
  "RCX" DOUBLE,
  "NG2" INTEGER,
  "NG3" INTEGER,
  "RCY" DOUBLE,
  "Dbar" TEXT,
  "DLength" DOUBLE,
  "DBarNX1" DOUBLE,
  "DBarNY1" DOUBLE,
  "DBarAllCount1" DOUBLE,
  "HoopMat1" TEXT,
  "HoopSize1" TEXT,
  "HoopNX1" DOUBLE,
  "HoopNY1" DOUBLE,
  "HoopPitch1" DOUBLE,
  "DBarNX2" DOUBLE,
  "DBarNY2" DOUBLE,
  "DBarAllCount2" DOUBLE,
  "HoopMat2" TEXT,
  "HoopSize2" TEXT,
  "HoopNX2" DOUBLE,
  "HoopNY2" DOUBLE,
  "HoopPitch2" DOUBLE,
  "DBarNX3" DOUBLE,
  "DBarNY3" DOUBLE,
  "DBarAllCount3" DOUBLE,
  "HoopMat3" TEXT,
  "HoopSize3" TEXT,
  "HoopNX3" DOUBLE,
  "HoopNY3" DOUBLE,
  "HoopPitch3" DOUBLE
);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 21, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 21, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 24, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 24, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 27, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 27, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 30, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 30, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 21, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 21, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 24, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 24, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 27, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 27, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 30, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 30, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 21, 0, 1, 0, 0, 1, 1050, 1, 1, 1050, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 21, 0, 1, 0, 0, 1, 1250, 1, 1, 1250, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 24, 0, 1, 0, 0, 1, 1050, 1, 1, 1050, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 24, 0, 1, 0, 0, 1, 1250, 1, 1, 1250, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 27, 0, 1, 0, 0, 1, 1050, 1, 1, 1050, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 27, 0, 1, 0, 0, 1, 1250, 1, 1, 1250, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 30, 0, 1, 0, 0, 1, 1050, 1, 1, 1050, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 30, 0, 1, 0, 0, 1, 1250, 1, 1, 1250, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 21, 0, 2, 0, 0, 1, 1100, 1, 1, 900, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 21, 0, 2, 0, 0, 1, 1300, 1, 1, 1100, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 24, 0, 2, 0, 0, 1, 1100, 1, 1, 900, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 24, 0, 2, 0, 0, 1, 1300, 1, 1, 1100, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 27, 0, 2, 0, 0, 1, 1100, 1, 1, 900, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 27, 0, 2, 0, 0, 1, 1300, 1, 1, 1100, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 30, 0, 2, 0, 0, 1, 1100, 1, 1, 900, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 30, 0, 2, 0, 0, 1, 1300, 1, 1, 1100, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'E300S-24', 21, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'E300S-24', 24, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'E300S-24', 27, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'E300S-24', 42, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 42, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-24', 42, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 42, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'B300S-27', 42, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 42, 0, 1, 0, 0, 1, 1050, 1, 1, 1050, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-355.6-36', 'B355R-27', 42, 0, 1, 0, 0, 1, 1250, 1, 1, 1250, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 42, 0, 2, 0, 0, 1, 1100, 1, 1, 900, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-400-32', 'B400H-24', 42, 0, 2, 0, 0, 1, 1300, 1, 1, 1100, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 21, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 21, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 24, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 24, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 27, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 27, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 42, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'C300S-24', 42, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 21, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 21, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 24, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 24, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 27, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 27, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 42, 0, 0, 0, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150);
INSERT INTO "配筋統合" ("柱脚符号", "Name", "Fc", "Class", "種類", "最大径", "table_class", "NG1", "RCX", "NG2", "NG3", "RCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3") VALUES ('4-300-32', 'G300S-24', 42, 0, 0, 0, 0, 1, 1200, 1, 1, 1200, 'D22', 880, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 100, 5, 5, 16, 'SD295A', 'D13', 2, 2, 150);

-- PINData.Amo ... B2Y are the PIN base values the calculation reads (PinBaseParam; Amo mm2, lengths mm).
CREATE TABLE "PINData" (
  "PINName" TEXT,
  "柱脚No" DOUBLE,
  "配筋符号" TEXT,
  "ColV" DOUBLE,
  "ColSize" DOUBLE,
  "AbD" DOUBLE,
  "PINV" INTEGER,
  "configuration_ver" INTEGER,
  "Model" TEXT,
  "th_dia" DOUBLE,
  "PINDataID" TEXT,
  "PIN番号" NUMERIC,
  "ピン径" NUMERIC,
  "ピン長さ" NUMERIC,
  "ピン強度" NUMERIC,
  "ピンプレート厚" NUMERIC,
  "ピンプレート幅" NUMERIC,
  "ピンプレート高さ" NUMERIC,
  "ピン孔径" NUMERIC,
  "ピン縁端距離" NUMERIC,
  "許容せん断力長期" NUMERIC,
  "許容せん断力短期" NUMERIC,
  "許容支圧力長期" NUMERIC,
  "許容支圧力短期" NUMERIC,
  "t" DOUBLE,
  "最大板厚" DOUBLE,
  "最小板厚" DOUBLE,
  "外幅上限" DOUBLE,
  "内法下限" DOUBLE,
  "ウェブ厚上限" DOUBLE,
  "フランジ幅上限" DOUBLE,
  "InnerColumnFlag" INTEGER,
  "Amo" DOUBLE,
  "Bm" DOUBLE,
  "alpha" DOUBLE,
  "C1" DOUBLE,
  "C2" DOUBLE,
  "E1" DOUBLE,
  "l" DOUBLE,
  "tm" DOUBLE,
  "bF" DOUBLE,
  "B1X" DOUBLE,
  "B1Y" DOUBLE,
  "B2X" DOUBLE,
  "B2Y" DOUBLE
);
INSERT INTO "PINData" ("PINName", "柱脚No", "配筋符号", "ColV", "ColSize", "AbD", "PINV", "configuration_ver", "Model", "th_dia", "PINDataID", "PIN番号", "ピン径", "ピン長さ", "ピン強度", "ピンプレート厚", "ピンプレート幅", "ピンプレート高さ", "ピン孔径", "ピン縁端距離", "許容せん断力長期", "許容せん断力短期", "許容支圧力長期", "許容支圧力短期", "t", "最大板厚", "最小板厚", "外幅上限", "内法下限", "ウェブ厚上限", "フランジ幅上限", "InnerColumnFlag", "Amo", "Bm", "alpha", "C1", "C2", "E1", "l", "tm", "bF", "B1X", "B1Y", "B2X", "B2Y") VALUES ('PB300', 14, '300', 0, 300, 24, 14, 1, 'PINベース工法', 0, '14', 14, 60, 200, 325, 25, 200, 150, 62, 60, 100, 150, 120, 180, 25, 22, 9, 0, 0, 0, 0, 0, 90000, 300, 1, 380, 380, 325, 60, 50, 200, 300, 300, 1000, 1000);

CREATE TABLE "配筋PIN" (
  "PIN配筋" TEXT,
  "PINName" TEXT,
  "Fc" INTEGER,
  "configuration_ver" INTEGER,
  "TableNo" INTEGER,
  "NG1" INTEGER,
  "PINRCX" DOUBLE,
  "NG2" INTEGER,
  "NG3" INTEGER,
  "PINRCY" DOUBLE,
  "Dbar" TEXT,
  "DLength" DOUBLE,
  "DBarNX1" DOUBLE,
  "DBarNY1" DOUBLE,
  "DBarAllCount1" DOUBLE,
  "HoopMat1" TEXT,
  "HoopSize1" TEXT,
  "HoopNX1" DOUBLE,
  "HoopNY1" DOUBLE,
  "HoopPitch1" DOUBLE,
  "DBarNX2" DOUBLE,
  "DBarNY2" DOUBLE,
  "DBarAllCount2" DOUBLE,
  "HoopMat2" TEXT,
  "HoopSize2" TEXT,
  "HoopNX2" DOUBLE,
  "HoopNY2" DOUBLE,
  "HoopPitch2" DOUBLE,
  "DBarNX3" DOUBLE,
  "DBarNY3" DOUBLE,
  "DBarAllCount3" DOUBLE,
  "HoopMat3" TEXT,
  "HoopSize3" TEXT,
  "HoopNX3" DOUBLE,
  "HoopNY3" DOUBLE,
  "HoopPitch3" DOUBLE,
  "PINRCX2" DOUBLE,
  "PINRCY2" DOUBLE
);
INSERT INTO "配筋PIN" ("PIN配筋", "PINName", "Fc", "configuration_ver", "TableNo", "NG1", "PINRCX", "NG2", "NG3", "PINRCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3", "PINRCX2", "PINRCY2") VALUES ('4-300', 'PB300', 21, 1, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150, 1000, 1000);
INSERT INTO "配筋PIN" ("PIN配筋", "PINName", "Fc", "configuration_ver", "TableNo", "NG1", "PINRCX", "NG2", "NG3", "PINRCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3", "PINRCX2", "PINRCY2") VALUES ('4-300', 'PB300', 24, 1, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150, 1000, 1000);
INSERT INTO "配筋PIN" ("PIN配筋", "PINName", "Fc", "configuration_ver", "TableNo", "NG1", "PINRCX", "NG2", "NG3", "PINRCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3", "PINRCX2", "PINRCY2") VALUES ('4-300', 'PB300', 27, 1, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150, 1000, 1000);
INSERT INTO "配筋PIN" ("PIN配筋", "PINName", "Fc", "configuration_ver", "TableNo", "NG1", "PINRCX", "NG2", "NG3", "PINRCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3", "PINRCX2", "PINRCY2") VALUES ('4-300', 'PB300', 30, 1, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150, 1000, 1000);
INSERT INTO "配筋PIN" ("PIN配筋", "PINName", "Fc", "configuration_ver", "TableNo", "NG1", "PINRCX", "NG2", "NG3", "PINRCY", "Dbar", "DLength", "DBarNX1", "DBarNY1", "DBarAllCount1", "HoopMat1", "HoopSize1", "HoopNX1", "HoopNY1", "HoopPitch1", "DBarNX2", "DBarNY2", "DBarAllCount2", "HoopMat2", "HoopSize2", "HoopNX2", "HoopNY2", "HoopPitch2", "DBarNX3", "DBarNY3", "DBarAllCount3", "HoopMat3", "HoopSize3", "HoopNX3", "HoopNY3", "HoopPitch3", "PINRCX2", "PINRCY2") VALUES ('4-300', 'PB300', 42, 1, 0, 1, 1000, 1, 1, 1000, 'D19', 760, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 100, 4, 4, 12, 'SD295A', 'D13', 2, 2, 150, 1000, 1000);

CREATE TABLE "PINABolt" (
  "AbD" DOUBLE,
  "AP" INTEGER
);
INSERT INTO "PINABolt" ("AbD", "AP") VALUES (24, 1);
