-- Stands in for SQL Server's TaxComp database (the "JALRATO" tax records the product looks up):
-- the tables RPGT.DataAccess.SuperiorTaxComps reads, as a SQLite script for the stand-in in this
-- folder. Make a TaxComp database with:  sqlite3 <file> < TaxComp.sql  and give <file> as the
-- TaxComp server name (Setting > TaxComp Server Name).
--
-- A tax payer (an individual or partnership in Personal, a company in Company) has one tax record,
-- with its own TaxId, per tax year (PersonalTax, CompanyTax). TaxRefNo0..2 are the parts of the tax
-- reference number; TaxType is the id of the tax type in RPGT's own TaxTypePersonalCompany table.

CREATE TABLE Personal (
    PersonId      INT          NOT NULL PRIMARY KEY,
    Name          VARCHAR(150) NOT NULL,
    IsPartnership BIT          NOT NULL DEFAULT 0,
    ICNo0         VARCHAR(6),
    ICNo1         VARCHAR(2),
    ICNo2         VARCHAR(4),
    OldICNo       VARCHAR(10),
    PassportNo    VARCHAR(20),
    PoliceNo      VARCHAR(20),
    ArmyNo        VARCHAR(20),
    ResAddress    VARCHAR(200),
    ResPostCode   VARCHAR(5),
    ResTown       VARCHAR(50),
    ResState      VARCHAR(50)
);

CREATE TABLE PersonalTax (
    TaxId     INT         NOT NULL PRIMARY KEY,
    PersonId  INT         NOT NULL REFERENCES Personal (PersonId),
    TaxYear   INT         NOT NULL,
    TaxRefNo0 VARCHAR(2),
    TaxRefNo1 VARCHAR(10),
    TaxRefNo2 VARCHAR(1),
    TaxType   INT         NOT NULL,
    FileNo    VARCHAR(20),
    UNIQUE (PersonId, TaxYear)
);

CREATE TABLE Company (
    CompanyId     INT          NOT NULL PRIMARY KEY,
    Name          VARCHAR(150) NOT NULL,
    BusRegisterNo VARCHAR(20),
    RegAddress    VARCHAR(200),
    RegPostCode   VARCHAR(5),
    RegTown       VARCHAR(50),
    RegState      VARCHAR(50)
);

CREATE TABLE CompanyTax (
    TaxId     INT         NOT NULL PRIMARY KEY,
    CompanyId INT         NOT NULL REFERENCES Company (CompanyId),
    TaxYear   INT         NOT NULL,
    TaxRefNo0 VARCHAR(2),
    TaxRefNo1 VARCHAR(10),
    TaxRefNo2 VARCHAR(1),
    TaxType   INT         NOT NULL,
    FileNo    VARCHAR(20),
    UNIQUE (CompanyId, TaxYear)
);
