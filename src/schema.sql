-- Schema and seed data of the asset group master; safe to load again.
CREATE TABLE IF NOT EXISTS Section (
    SecId varchar(10) PRIMARY KEY,
    SecName varchar(50) NOT NULL,
    LocId varchar(10) NOT NULL
);

CREATE TABLE IF NOT EXISTS UserMenuRight (
    UserId varchar(20),
    Mid varchar(10),
    PRIMARY KEY (UserId, Mid)
);

CREATE TABLE IF NOT EXISTS AssetMast (
    AssetMastId varchar(20) PRIMARY KEY,
    Name varchar(50) NOT NULL,
    AssetParentID varchar(20) REFERENCES AssetMast,
    SecId varchar(10) NOT NULL REFERENCES Section,
    Mid varchar(10),
    Type int NOT NULL
);

-- Records sent for approval instead of being saved.
CREATE TABLE IF NOT EXISTS PendingApproval (
    PendingId serial PRIMARY KEY,
    Mid varchar(10),
    Entry varchar(10) NOT NULL,
    RecordXml text NOT NULL
);

CREATE SEQUENCE IF NOT EXISTS TranNumber;

INSERT INTO Section VALUES
    ('S11', 'STORES', 'L1'), ('S12', 'WORKSHOP', 'L1'),
    ('S21', 'OFFICE', 'L2'), ('S22', 'YARD', 'L2')
ON CONFLICT DO NOTHING;

INSERT INTO UserMenuRight VALUES ('ADMIN', 'AM01'), ('ADMIN', 'AM02')
ON CONFLICT DO NOTHING;
