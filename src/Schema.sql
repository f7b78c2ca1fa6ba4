-- Tables that SITask writes and reads. HL7_Platform and HealthCare are databases that already exist.
CREATE TABLE HL7_Platform.dbo.HL7_Scan
(
    ID varchar(50) NOT NULL PRIMARY KEY,
    ChartNo varchar(50) NULL,
    VisitNo varchar(50) NULL,
    OtherNo1 varchar(100) NULL,
    OtherNo2 varchar(100) NULL,
    OtherNo3 varchar(100) NULL,
    OtherName varchar(200) NULL,
    TaskType varchar(100) NULL,
    TaskStatus int NULL,
    UpdateUser varchar(50) NULL,
    UpdateTime datetime NULL,
    Reserve1 varchar(200) NULL
);
CREATE TABLE HealthCare.dbo.SiteParamCtrl
(
    SiteNo varchar(20) NOT NULL,
    ParamID varchar(100) NOT NULL,
    ParamValue varchar(200) NULL
);
