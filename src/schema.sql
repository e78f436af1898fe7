CREATE TABLE VipCards (CardID int, CardNo varchar, HolderName varchar, HolderTel varchar, UndoIntegral numeric, AllIntegral numeric, DoIntegral numeric, AllConsume numeric);
CREATE TABLE VipIntegralDetail (CardID int, Date date, VchCode int, BatchNo varchar);
CREATE TABLE Dlyndx (Vchcode int, Vchtype int, Number varchar);
CREATE TABLE DlyData (Vchcode int, PtypeId varchar, Qty numeric, Total numeric);
CREATE TABLE VchType (Vchtype int, FullName varchar);
CREATE TABLE Ptype (TypeID varchar, UserCode varchar, FullName varchar);
CREATE TABLE VipCardIntegralTransact (CardID int, NOrder int, SiteID int, SetDate date, Transact numeric);
CREATE TABLE VipCardIntegralSend (CardID int, NOrder int, SiteID int, PName varchar, PQty numeric);
