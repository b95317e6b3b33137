-- Stand-in for the online database that the data sync pushes to (the school's online portal and Android app
-- read it). Written from the program's callers: ClsQueryManager / cInstituteMapping call the three
-- InstituteMapping_* procedures, cAutoDataSync writes the synced rows and the Android messages.
-- Load with: mariadb < smonline.sql   (start.sh beside this file does it). Rerunning keeps the data.
CREATE DATABASE IF NOT EXISTS smonline CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
CREATE USER IF NOT EXISTS 'smonline'@'127.0.0.1' IDENTIFIED BY 'smonline';
CREATE USER IF NOT EXISTS 'smonline'@'localhost' IDENTIFIED BY 'smonline';
GRANT ALL PRIVILEGES ON smonline.* TO 'smonline'@'127.0.0.1';
GRANT ALL PRIVILEGES ON smonline.* TO 'smonline'@'localhost';
FLUSH PRIVILEGES;
USE smonline;

-- One row per institute registered with the online service; the reference number and password are the
-- ones handed to the school (the password as the program stores it, PasswordEncrypt).
CREATE TABLE IF NOT EXISTS InstituteMapping (
    InstituteMappingId INT AUTO_INCREMENT PRIMARY KEY,
    ReferenceNo VARCHAR(50) NOT NULL UNIQUE,
    Password VARCHAR(100) NOT NULL,
    InstituteName VARCHAR(200) NULL,
    URL VARCHAR(300) NULL,
    AutoDataSyncMinutes INT NOT NULL DEFAULT 0,
    IsSendCredentialSMS TINYINT(1) NOT NULL DEFAULT 0,
    IsMapped TINYINT(1) NOT NULL DEFAULT 0,
    IsDisconnected TINYINT(1) NOT NULL DEFAULT 0,
    LastDataSyncDate DATETIME NULL
);

CREATE TABLE IF NOT EXISTS InstituteMappingTables (
    InstituteMappingId INT NOT NULL,
    TableName VARCHAR(64) NOT NULL,
    LastDataSyncDate DATETIME NULL,
    PRIMARY KEY (InstituteMappingId, TableName)
);

CREATE TABLE IF NOT EXISTS StudentReg (
    InstituteMappingId INT NOT NULL,
    StudId INT NOT NULL,
    RegistrationNumber VARCHAR(50) NULL,
    FName VARCHAR(100) NULL,
    MName VARCHAR(100) NULL,
    LName VARCHAR(100) NULL,
    Gender INT NULL,
    DOB DATETIME NULL,
    ParentId INT NULL,
    FMob VARCHAR(50) NULL,
    MMob VARCHAR(50) NULL,
    EmailID VARCHAR(200) NULL,
    StudStatus INT NULL,
    SessionId INT NULL,
    Photo LONGBLOB NULL,
    DOLU DATETIME NULL,
    SyncDate DATETIME NULL,
    PRIMARY KEY (InstituteMappingId, StudId)
);

CREATE TABLE IF NOT EXISTS TrainerDetails (
    InstituteMappingId INT NOT NULL,
    TrainerID INT NOT NULL,
    RegistrationNo VARCHAR(50) NULL,
    F_Name VARCHAR(100) NULL,
    M_Name VARCHAR(100) NULL,
    L_Name VARCHAR(100) NULL,
    Gender INT NULL,
    Contact VARCHAR(50) NULL,
    EMail VARCHAR(200) NULL,
    Designation VARCHAR(100) NULL,
    Department VARCHAR(100) NULL,
    Status INT NULL,
    Photo LONGBLOB NULL,
    DOLU DATETIME NULL,
    SyncDate DATETIME NULL,
    PRIMARY KEY (InstituteMappingId, TrainerID)
);

CREATE TABLE IF NOT EXISTS ParentDetails (
    InstituteMappingId INT NOT NULL,
    ParentId INT NOT NULL,
    ParentNo VARCHAR(50) NULL,
    F_FName VARCHAR(100) NULL,
    F_MName VARCHAR(100) NULL,
    F_LName VARCHAR(100) NULL,
    FMob VARCHAR(50) NULL,
    FEmail VARCHAR(200) NULL,
    M_FName VARCHAR(100) NULL,
    M_MName VARCHAR(100) NULL,
    M_LName VARCHAR(100) NULL,
    MMob VARCHAR(50) NULL,
    SyncDate DATETIME NULL,
    PRIMARY KEY (InstituteMappingId, ParentId)
);

-- Messages the Android app shows to the parents (1) or staff (2).
CREATE TABLE IF NOT EXISTS AndroidMessages (
    MessageId INT AUTO_INCREMENT PRIMARY KEY,
    InstituteMappingId INT NOT NULL,
    RecipientId INT NOT NULL,
    RecipientType INT NOT NULL,
    Subject VARCHAR(300) NULL,
    Message TEXT NULL,
    Attachment LONGBLOB NULL,
    Extension VARCHAR(20) NULL,
    MessageDateTime DATETIME NOT NULL,
    IsRead TINYINT(1) NOT NULL DEFAULT 0
);

DELIMITER $$

-- p_Type 1 maps the institute, 2 updates the mapping. Only a registered, connected institute whose
-- password matches is changed; the caller takes one matched row as success.
DROP PROCEDURE IF EXISTS InstituteMapping_IU $$
CREATE PROCEDURE InstituteMapping_IU(IN p_Type INT, IN p_InstituteMappingId INT, IN p_ReferenceNo VARCHAR(50),
    IN p_URL VARCHAR(300), IN p_Password VARCHAR(100), IN p_AutoDataSyncMinutes INT, IN p_IsSendCredentialSMS TINYINT)
BEGIN
    UPDATE InstituteMapping
       SET URL = p_URL, AutoDataSyncMinutes = p_AutoDataSyncMinutes,
           IsSendCredentialSMS = p_IsSendCredentialSMS, IsMapped = 1
     WHERE ReferenceNo = p_ReferenceNo AND Password = p_Password AND IsDisconnected = 0
       AND (p_Type = 1 OR IsMapped = 1);
END $$

DROP PROCEDURE IF EXISTS InstituteMapping_LastDataSyncDate_U $$
CREATE PROCEDURE InstituteMapping_LastDataSyncDate_U(IN p_InstituteMappingId INT, IN p_LastDataSyncDate DATETIME)
BEGIN
    UPDATE InstituteMapping SET LastDataSyncDate = p_LastDataSyncDate
     WHERE InstituteMappingId = p_InstituteMappingId;
END $$

-- One row per synced table; the first sync of a table adds it. Each way changes one row, which the caller
-- takes as success.
DROP PROCEDURE IF EXISTS InstituteMapping_LastDataSyncDateForTables_U $$
CREATE PROCEDURE InstituteMapping_LastDataSyncDateForTables_U(IN p_InstituteMappingId INT, IN p_LastDataSyncDate DATETIME,
    IN p_TableName VARCHAR(64))
BEGIN
    IF EXISTS (SELECT 1 FROM InstituteMappingTables WHERE InstituteMappingId = p_InstituteMappingId AND TableName = p_TableName) THEN
        UPDATE InstituteMappingTables SET LastDataSyncDate = p_LastDataSyncDate
         WHERE InstituteMappingId = p_InstituteMappingId AND TableName = p_TableName;
    ELSE
        INSERT INTO InstituteMappingTables (InstituteMappingId, TableName, LastDataSyncDate)
            SELECT InstituteMappingId, p_TableName, p_LastDataSyncDate FROM InstituteMapping
             WHERE InstituteMappingId = p_InstituteMappingId;
    END IF;
END $$

DELIMITER ;

-- A demonstration registration for trying the program by hand: reference SM-DEMO, password "demo".
INSERT IGNORE INTO InstituteMapping (ReferenceNo, Password, InstituteName) VALUES ('SM-DEMO', 'uskj', 'Demo School');
