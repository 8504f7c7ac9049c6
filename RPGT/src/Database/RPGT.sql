-- RPGT database (Database\RPGT.mdb): the schema and reference rows the program reads.
-- The build runs this script with sqlite3 into the SQLite file that RPGT.exe embeds as RPGT.RPGT.mdb.
-- Column types follow the Jet ones: Long Integer = INTEGER, Yes/No = BIT, Date/Time = DATETIME,
-- Currency/Decimal = DECIMAL, Text(n) = VARCHAR(n).

-- Agreement data

CREATE TABLE Agreement (
    AgreeId INTEGER PRIMARY KEY AUTOINCREMENT,
    AgreementNo VARCHAR(50) NOT NULL,
    AgreeDate DATETIME,
    TrackId VARCHAR(50) NOT NULL,
    IsCompleted BIT NOT NULL DEFAULT 0,
    IsEditedBuyer BIT NOT NULL DEFAULT 0,
    IsEditedSeller BIT NOT NULL DEFAULT 0
);

CREATE TABLE Property (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    RealPropertyCompName VARCHAR(200),
    LotNo VARCHAR(50),
    IsShare BIT NOT NULL DEFAULT 0,
    Title VARCHAR(50),
    IsLot BIT NOT NULL DEFAULT 0,
    LotArea DECIMAL(18,4) DEFAULT 0,
    LotAreaDesc VARCHAR(50),
    SectionId INTEGER DEFAULT 0,
    SectionDesc VARCHAR(50),
    Mukim VARCHAR(50),
    District VARCHAR(50),
    PropertyState VARCHAR(50),
    StatusId INTEGER DEFAULT 0,
    OtherStatus VARCHAR(50),
    Address VARCHAR(200),
    PostCode VARCHAR(10),
    Town VARCHAR(50),
    State VARCHAR(50),
    ConstructionDate DATETIME,
    TypeOfBuilding VARCHAR(50),
    IssuedShare DECIMAL(19,4) DEFAULT 0,
    MarketValue DECIMAL(19,4),
    RPCDate DATETIME,
    ValueOfPropertyShare DECIMAL(19,4) DEFAULT 0,
    TangibleAsset DECIMAL(19,4) DEFAULT 0,
    DisposalDate DATETIME,
    IsResidential BIT NOT NULL DEFAULT 0,
    IsOwnOccupied BIT NOT NULL DEFAULT 0,
    IsRentOut BIT NOT NULL DEFAULT 0,
    IsOwnOccupiedB4Disposal BIT NOT NULL DEFAULT 0,
    SystemPercent DECIMAL(18,2) DEFAULT 0,
    Section21BAmt DECIMAL(19,4) DEFAULT 0,
    Section21BDate DATETIME,
    CashPaymentAmt DECIMAL(19,4) DEFAULT 0,
    IsAutoSection21B BIT NOT NULL DEFAULT 0,
    Section21BShowInForm BIT NOT NULL DEFAULT 0,
    PrintDate DATETIME,
    IsAutoAportionDisposal BIT NOT NULL DEFAULT 0,
    IsAutoAportionAcquisetion BIT NOT NULL DEFAULT 0,
    PRIMARY KEY (AgreeId, PropertyId)
);

-- Sellers (IsSeller = TRUE) and buyers (IsSeller = FALSE) of an agreement.
CREATE TABLE Personal (
    AgreeId INTEGER NOT NULL,
    PersonId INTEGER NOT NULL,
    IsSeller BIT NOT NULL,
    OrderId INTEGER DEFAULT 0,
    IsPerson BIT NOT NULL DEFAULT 0,
    Name VARCHAR(200),
    ReferenceNo VARCHAR(50),
    TaxType INTEGER DEFAULT 0,
    TaxRefNo VARCHAR(50),
    UseCardId INTEGER DEFAULT 0,
    CardNo VARCHAR(50),
    Email VARCHAR(150),
    OldICNo VARCHAR(50),
    DateOfBirth DATETIME,
    TelNo0 VARCHAR(10),
    TelNo1 VARCHAR(20),
    IsMalaysiaCitizen BIT NOT NULL DEFAULT 0,
    IsPermanentResident BIT NOT NULL DEFAULT 0,
    CorAddress VARCHAR(200),
    CorPostCode VARCHAR(10),
    CorTown VARCHAR(50),
    CorState VARCHAR(50),
    HaveNominee BIT NOT NULL DEFAULT 0,
    NomineeName VARCHAR(200),
    NorTaxType INTEGER DEFAULT 0,
    NorTaxRefNo VARCHAR(50),
    NorUseCardId INTEGER DEFAULT 0,
    NorCardNo VARCHAR(50),
    NorEmail VARCHAR(150),
    NorIsMalaysiaCitizen BIT NOT NULL DEFAULT 0,
    NorIsPermanentResident BIT NOT NULL DEFAULT 0,
    NorOldICNo VARCHAR(50),
    NorDateOfBirth DATETIME,
    NorTelNo0 VARCHAR(10),
    NorTelNo1 VARCHAR(20),
    NorCorAddress VARCHAR(200),
    NorCorPostCode VARCHAR(10),
    NorCorTown VARCHAR(50),
    NorCorState VARCHAR(50),
    RelationshipId INTEGER DEFAULT 0,
    RelationshipDesc VARCHAR(100),
    AcquiredDate DATETIME,
    PortionOfOwnership DECIMAL(18,4) DEFAULT 0,
    POwnershipType INTEGER DEFAULT 0,
    POwnershipDesc VARCHAR(100),
    PortionOfDisposal DECIMAL(18,4) DEFAULT 0,
    PDisposalType INTEGER DEFAULT 0,
    PDisposalDesc VARCHAR(100),
    TypeOfPayment VARCHAR(100),
    IsTaxExemption BIT NOT NULL DEFAULT 0,
    TaxExemptionId INTEGER DEFAULT 2,
    TaxExemptionWord VARCHAR(255),
    UnabsorbLosses DECIMAL(19,4) DEFAULT 0,
    TaxRelief DECIMAL(19,4) DEFAULT 0,
    ClaimInputTax BIT NOT NULL DEFAULT 0,
    GSTRegisterNo VARCHAR(20),
    PRIMARY KEY (AgreeId, PersonId, IsSeller)
);

CREATE TABLE Disposal (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    DisposalId INTEGER NOT NULL,
    DisposalDesc VARCHAR(50),
    TotalAmt DECIMAL(19,4) DEFAULT 0,
    PRIMARY KEY (AgreeId, PropertyId, DisposalId)
);

CREATE TABLE DisposalPerson (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    DisposalId INTEGER NOT NULL,
    PersonId INTEGER NOT NULL,
    Amt DECIMAL(19,4) DEFAULT 0,
    PRIMARY KEY (AgreeId, PropertyId, DisposalId, PersonId)
);

CREATE TABLE DisposalReceived (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    DisposalRId INTEGER NOT NULL,
    DisposalRDesc VARCHAR(50),
    TotalAmt DECIMAL(19,4) DEFAULT 0,
    PRIMARY KEY (AgreeId, PropertyId, DisposalRId)
);

CREATE TABLE DisposalReceivedPerson (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    DisposalRId INTEGER NOT NULL,
    PersonId INTEGER NOT NULL,
    Amt DECIMAL(19,4) DEFAULT 0,
    PRIMARY KEY (AgreeId, PropertyId, DisposalRId, PersonId)
);

CREATE TABLE Acquisetion (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    AcquisetionId INTEGER NOT NULL,
    AcquisetionDesc VARCHAR(50),
    TotalAmt DECIMAL(19,4) DEFAULT 0,
    PRIMARY KEY (AgreeId, PropertyId, AcquisetionId)
);

CREATE TABLE AcquisetionPerson (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    AcquisetionId INTEGER NOT NULL,
    PersonId INTEGER NOT NULL,
    Amt DECIMAL(19,4) DEFAULT 0,
    PRIMARY KEY (AgreeId, PropertyId, AcquisetionId, PersonId)
);

-- Sum withheld under section 21B, per seller (SPersonId) and buyer (BPersonId).
CREATE TABLE Section21B (
    AgreeId INTEGER NOT NULL,
    PropertyId INTEGER NOT NULL,
    SPersonId INTEGER NOT NULL,
    BPersonId INTEGER NOT NULL,
    Amt DECIMAL(19,4) DEFAULT 0,
    ReceiptNo VARCHAR(50),
    PRIMARY KEY (AgreeId, PropertyId, SPersonId, BPersonId)
);

-- The firm (tax agent) using the program, and the program's settings

CREATE TABLE Firm (
    FirmId INTEGER NOT NULL PRIMARY KEY,
    FirmName VARCHAR(200) NOT NULL,
    LicenseKey VARCHAR(255),
    Address VARCHAR(200),
    PostCode VARCHAR(5),
    Town VARCHAR(50),
    State VARCHAR(50),
    Email VARCHAR(50),
    TaxRefNo VARCHAR(12),
    TaxType INTEGER NOT NULL DEFAULT 0,
    TelNo0 VARCHAR(3),
    TelNo1 VARCHAR(10)
);

CREATE TABLE Version (
    Major INTEGER NOT NULL,
    Minor INTEGER NOT NULL,
    Build INTEGER NOT NULL,
    Revision INTEGER NOT NULL
);

-- Formula holds the RPGT rate, encrypted.
CREATE TABLE Calculation (
    RPGTDate DATETIME,
    Formula VARCHAR(255) NOT NULL
);

-- Formula holds the licence year, encrypted.
CREATE TABLE Calculation2 (
    aId INTEGER NOT NULL PRIMARY KEY,
    Formula VARCHAR(255) NOT NULL
);

-- RPGT percentage by category (1 citizen or permanent resident, 2 company, 3 other) and holding
-- period bucket (see frmReport.Get_B_Percent).
CREATE TABLE PeriodRate (
    RPGTDate DATETIME NOT NULL,
    Category INTEGER NOT NULL,
    PeriodYear INTEGER NOT NULL,
    Rate DECIMAL(18,2) NOT NULL DEFAULT 0,
    PRIMARY KEY (RPGTDate, Category, PeriodYear)
);

-- Look-up lists

CREATE TABLE State (
    StateName VARCHAR(50) NOT NULL UNIQUE
);

CREATE TABLE Status (
    StatusId INTEGER NOT NULL PRIMARY KEY,
    StatusName VARCHAR(100) NOT NULL
);

CREATE TABLE UseCard (
    UseCardId INTEGER NOT NULL PRIMARY KEY,
    UseCardName VARCHAR(50)
);

CREATE TABLE Relationship (
    RelationshipId INTEGER NOT NULL PRIMARY KEY,
    RelationshipName VARCHAR(50)
);

CREATE TABLE Section (
    SectionId INTEGER NOT NULL PRIMARY KEY,
    SectionName VARCHAR(50)
);

CREATE TABLE LotAreaDesc (
    "Desc" VARCHAR(50) NOT NULL PRIMARY KEY
);

CREATE TABLE AportionType (
    ATypeId INTEGER NOT NULL PRIMARY KEY,
    "Desc" VARCHAR(50) UNIQUE
);

CREATE TABLE TaxTypeFirm (
    TaxTypeId INTEGER NOT NULL PRIMARY KEY,
    TaxTypeName VARCHAR(100)
);

CREATE TABLE TaxTypePersonal (
    TaxTypeId INTEGER NOT NULL PRIMARY KEY,
    TaxTypeName VARCHAR(100)
);

CREATE TABLE TaxTypeCompany (
    TaxTypeId INTEGER NOT NULL PRIMARY KEY,
    TaxTypeName VARCHAR(100)
);

CREATE TABLE TaxTypePersonalCompany (
    TaxTypeId INTEGER NOT NULL PRIMARY KEY,
    TaxTypeName VARCHAR(100)
);

-- Reference rows

-- The firm's details are entered in the program (firm profile).
INSERT INTO Firm (FirmId, FirmName, TaxType) VALUES (1, '', 0);

INSERT INTO Version (Major, Minor, Build, Revision) VALUES (2024, 0, 0, 1);

-- No rate and no licence year is stored: these values decrypt to nothing, so the program takes a
-- rate of 0 and its fallback licence date.
INSERT INTO Calculation (RPGTDate, Formula) VALUES ('2010-01-01 00:00:00', 'CLGJakSuAMXsCYkCbxHOCXyKxP11sWWYOcZ6/4irczc5');
INSERT INTO Calculation2 (aId, Formula) VALUES (1, 'TftXVEi7kDPiU85mux+uXckvMosU6XQ3F+2q02o64ltK');

-- The published RPGT rates in force since 2019 (Finance Act 2018), by the program's buckets:
-- categories 1 and 2: 2 = within two years, 3 = third year, 4 = fourth year, 5 = fifth year and
-- later (the fifth-year rate); category 3: 5 = within five years, 6 = sixth year and later.
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 1, 2, 30);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 1, 3, 30);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 1, 4, 20);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 1, 5, 15);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 2, 2, 30);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 2, 3, 30);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 2, 4, 20);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 2, 5, 15);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 3, 5, 30);
INSERT INTO PeriodRate (RPGTDate, Category, PeriodYear, Rate) VALUES ('2010-01-01 00:00:00', 3, 6, 10);

INSERT INTO State (StateName) VALUES ('Johor');
INSERT INTO State (StateName) VALUES ('Kedah');
INSERT INTO State (StateName) VALUES ('Kelantan');
INSERT INTO State (StateName) VALUES ('Melaka');
INSERT INTO State (StateName) VALUES ('Negeri Sembilan');
INSERT INTO State (StateName) VALUES ('Pahang');
INSERT INTO State (StateName) VALUES ('Perak');
INSERT INTO State (StateName) VALUES ('Perlis');
INSERT INTO State (StateName) VALUES ('Pulau Pinang');
INSERT INTO State (StateName) VALUES ('Sabah');
INSERT INTO State (StateName) VALUES ('Sarawak');
INSERT INTO State (StateName) VALUES ('Selangor');
INSERT INTO State (StateName) VALUES ('Terengganu');
INSERT INTO State (StateName) VALUES ('Wilayah Persekutuan Kuala Lumpur');
INSERT INTO State (StateName) VALUES ('Wilayah Persekutuan Labuan');
INSERT INTO State (StateName) VALUES ('Wilayah Persekutuan Putrajaya');

-- Statuses 2 and 5 are the buildings; 4 is "other" (free text in Property.OtherStatus).
INSERT INTO Status (StatusId, StatusName) VALUES (1, 'Tanah kosong komersil / perumahan');
INSERT INTO Status (StatusId, StatusName) VALUES (2, 'Bangunan komersil');
INSERT INTO Status (StatusId, StatusName) VALUES (3, 'Tanah kosong pertanian / ternakan');
INSERT INTO Status (StatusId, StatusName) VALUES (4, 'Lain-lain');
INSERT INTO Status (StatusId, StatusName) VALUES (5, 'Bangunan kediaman');

INSERT INTO UseCard (UseCardId, UseCardName) VALUES (1, 'New IC No');
INSERT INTO UseCard (UseCardId, UseCardName) VALUES (2, 'Passport No');
INSERT INTO UseCard (UseCardId, UseCardName) VALUES (3, 'Police No');
INSERT INTO UseCard (UseCardId, UseCardName) VALUES (4, 'Army No');
INSERT INTO UseCard (UseCardId, UseCardName) VALUES (5, 'Business Register No');

-- Stored as the list position; 7 is "other" (free text in Personal.RelationshipDesc).
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (0, 'Tiada hubungan');
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (1, 'Suami / Isteri');
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (2, 'Ibu / Bapa');
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (3, 'Anak');
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (4, 'Datuk / Nenek');
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (5, 'Adik-beradik');
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (6, 'Syarikat berkaitan');
INSERT INTO Relationship (RelationshipId, RelationshipName) VALUES (7, 'Lain-lain');

INSERT INTO Section (SectionId, SectionName) VALUES (0, 'Section (Seksyen)');
INSERT INTO Section (SectionId, SectionName) VALUES (1, 'Town (Bandar)');
INSERT INTO Section (SectionId, SectionName) VALUES (2, 'Village (Kampung)');

INSERT INTO LotAreaDesc ("Desc") VALUES ('Ekar');
INSERT INTO LotAreaDesc ("Desc") VALUES ('Hektar');
INSERT INTO LotAreaDesc ("Desc") VALUES ('Kaki Persegi');
INSERT INTO LotAreaDesc ("Desc") VALUES ('Meter Persegi');

-- 0 a percentage, 1 a number, 2 a free-text description, 3 share units.
INSERT INTO AportionType (ATypeId, "Desc") VALUES (0, 'Percentage (%)');
INSERT INTO AportionType (ATypeId, "Desc") VALUES (1, 'Number');
INSERT INTO AportionType (ATypeId, "Desc") VALUES (2, 'Description');
INSERT INTO AportionType (ATypeId, "Desc") VALUES (3, 'Unit(s)');

-- The tax file types keep the same id in every list (the reports print the code from the id).
INSERT INTO TaxTypePersonal (TaxTypeId, TaxTypeName) VALUES (1, 'SG');
INSERT INTO TaxTypePersonal (TaxTypeId, TaxTypeName) VALUES (2, 'OG');
INSERT INTO TaxTypePersonal (TaxTypeId, TaxTypeName) VALUES (15, 'IG');

INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (3, 'TA');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (4, 'TC');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (5, 'TP');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (6, 'F');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (7, 'J');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (8, 'C');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (9, 'CS');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (10, 'D');
INSERT INTO TaxTypeCompany (TaxTypeId, TaxTypeName) VALUES (12, 'TR');

INSERT INTO TaxTypePersonalCompany (TaxTypeId, TaxTypeName) SELECT TaxTypeId, TaxTypeName FROM TaxTypePersonal;
INSERT INTO TaxTypePersonalCompany (TaxTypeId, TaxTypeName) SELECT TaxTypeId, TaxTypeName FROM TaxTypeCompany;

INSERT INTO TaxTypeFirm (TaxTypeId, TaxTypeName) SELECT TaxTypeId, TaxTypeName FROM TaxTypePersonalCompany;
