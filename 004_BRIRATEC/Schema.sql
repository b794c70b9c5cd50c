-- Tables that only the program's raw SQL names, created when the database file is new.
-- Version and licence state (ClientManager): one row each, no activation code stored.
CREATE TABLE VbGcgcFc3ZXj (fcEPLYg4dXV TEXT);
INSERT INTO VbGcgcFc3ZXj (fcEPLYg4dXV) VALUES ('0.0.0.0');
CREATE TABLE FLFGYJ (fcEPLYg4dXV TEXT, xgmzjI6 INTEGER);
INSERT INTO FLFGYJ (fcEPLYg4dXV, xgmzjI6) VALUES ('0.0.0.0', 1);
CREATE TABLE FLFGYW (fcEPLYg4dXV TEXT, xgmzjI6 INTEGER);
INSERT INTO FLFGYW (fcEPLYg4dXV, xgmzjI6) VALUES ('0.0.0.0', 1);
CREATE TABLE ywJNyqAzk7 (fcEPLYg4dXV TEXT);
INSERT INTO ywJNyqAzk7 (fcEPLYg4dXV) VALUES (NULL);
CREATE TABLE CVyGbVJBzML1 (UpdateTime TEXT);
INSERT INTO CVyGbVJBzML1 (UpdateTime) VALUES (NULL);
-- Business objects the party editor looks up (EditCheckObjectForm).
CREATE TABLE T_BIZOBJECT (ID TEXT PRIMARY KEY, BFIELDID TEXT);
-- Codes shown by name in the selection lists (Tools.SetSelectItemValue).
CREATE TABLE MapInfo (ID TEXT PRIMARY KEY, PN TEXT, Value TEXT);
-- Law and regulation texts that the data packages reload (UpdateWSDB, DownLoadUI).
CREATE TABLE T_FLFG_FILE (CONTENT TEXT, FILECONTENT TEXT);
-- LAN sync servers and the service numbers a sync server accepts (NYZFCalnoRixForm, NHDBHelper.CheckSN).
CREATE TABLE tbl_ServiceNumberSetting (EquipCode TEXT, LAST_SYNC_DT TEXT, DEL_FG INTEGER);
-- The general-procedure case numbers the on-site case list reads (ReportForm), and the on-site documents it exports.
CREATE VIEW AJBAJBXX AS SELECT * FROM DocumentDraft;
CREATE VIEW XCJC_ZFWS AS SELECT *, YWID AS JBXXID FROM ZFWS;
-- The agricultural-input sampling notices the notice list shows (CheckDocListForm); CreatedDate is the notice's CreateDate.
CREATE VIEW V_CheckProductDoc AS SELECT *, CreateDate AS CreatedDate FROM CheckProductDoc;
-- Case categories and the violation/penalty basis table the case forms and the basis picker read (BasicInfoForm, RecordPickerForm).
CREATE TABLE D_BASE_SB_TYPE (DISNAME TEXT);
CREATE TABLE FLFG_YJ (ID TEXT, 序号 TEXT, 类型 TEXT, 违法条款 TEXT, 违法行为 TEXT, 处罚依据 TEXT, 处罚自由裁量幅度 TEXT, 处罚种类 TEXT, 参考依据 TEXT);
-- The workflow log whose rows go with a deleted on-site case file (DXAJXCJCListForm).
CREATE TABLE TBWF_LCRZ (TASKID TEXT);
-- The data categories the category browser shows (BRIRATEC.Product.Browse.ProductBrowseForm); its queries are the hidden SJFL:/GetSJFLInfo: commands, which NHDBHelper.GetDataSet does not answer, so it stops there.
CREATE TABLE SJFL (XH INT PRIMARY KEY, NBFL TEXT, LBMC TEXT, NBLBH TEXT, GGBH TEXT, GBBH TEXT, GGBB TEXT, GGBZ TEXT, GGDJR TEXT, GGDJSJ TEXT, GBMC TEXT, BZ TEXT);
-- The check items, their categories and input tables the GMP picker searches (ProductSelectForm), and the fertiliser products the shipment picker fills a product from (ShipmentView).
CREATE TABLE NYZF_CheckProduct (PName TEXT, PCode TEXT, CategoryID TEXT, AreaID INT, IsDeleted INT, Description TEXT);
CREATE TABLE NYZF_InputDBInfo (InputType TEXT, DBName TEXT, TableName TEXT);
CREATE TABLE NYZF_Category (SortCode TEXT, LocationSZ INT, CategoryName TEXT, FirstCategoryName TEXT, StandardName TEXT);
CREATE TABLE NYZFProduct_SL (ID INT PRIMARY KEY, SBMC TEXT, SCDW TEXT);
-- The records the product search control lists and opens (App.Product.Query.ProductSearchControl).
CREATE TABLE Gztx_Bzby_Bcxx (ID INT PRIMARY KEY, XM TEXT, SFZH TEXT, CYZGH TEXT, YHKH TEXT, CYKD TEXT, YBL TEXT, CZSJ TEXT, YHS TEXT);
CREATE VIEW VIEW_GZTX_BZBY AS SELECT * FROM Gztx_Bzby_Bcxx;
-- The unit's dictionary tables DWXXSyncForm stamps with the fetched unit (update tbX set dwmc=...).
CREATE TABLE tbDWXX (dwmc TEXT); CREATE TABLE tbJYXMZD (dwmc TEXT); CREATE TABLE tbGSZD (dwmc TEXT); CREATE TABLE tbWXZD (dwmc TEXT); CREATE TABLE tbXJZD (dwmc TEXT); CREATE TABLE tbYJFFZD (dwmc TEXT); CREATE TABLE tbYQZD (dwmc TEXT); CREATE TABLE tbBZZD (dwmc TEXT); CREATE TABLE tbWLBBZD (dwmc TEXT); CREATE TABLE tbTSJYFFZD (dwmc TEXT); CREATE TABLE tbSJLYZD (dwmc TEXT); CREATE TABLE tbWGZD (dwmc TEXT); CREATE TABLE tbSJJBZD (dwmc TEXT); CREATE TABLE tbYQBDFFZD (dwmc TEXT);
CREATE TABLE tbFYDCZD (dwmc TEXT); CREATE TABLE tbJCJGXMZD (dwmc TEXT); CREATE TABLE tbJYYJZD (dwmc TEXT); CREATE TABLE tbCJBWZD (dwmc TEXT); CREATE TABLE tbCYBWZD (dwmc TEXT); CREATE TABLE tbJYCZZD (dwmc TEXT); CREATE TABLE tbBJDWZD (dwmc TEXT); CREATE TABLE tbJYCJXMZD (dwmc TEXT); CREATE TABLE tbJYCBFFZD (dwmc TEXT); CREATE TABLE tbFYZD (dwmc TEXT); CREATE TABLE tbWLFFZD (dwmc TEXT); CREATE TABLE tbSJFFZD (dwmc TEXT); CREATE TABLE tbCQLYZD (dwmc TEXT); CREATE TABLE tbJYLBZD (dwmc TEXT);
-- The serial numbers the file service (NYZFSService.Common.CheckSN) accepts, as the server's operator registers them.
CREATE TABLE tSystemDictionary (sCode TEXT PRIMARY KEY, sValue INT);
