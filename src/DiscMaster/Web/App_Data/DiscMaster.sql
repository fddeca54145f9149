-- The DiscMaster database: one SQLite file. The start command creates it from this file.
-- Users is the membership provider's table; the Player entity maps onto it.
CREATE TABLE Users (
    pId char(36) NOT NULL PRIMARY KEY,
    Username nvarchar(255) NOT NULL,
    ApplicationName nvarchar(255),
    Email nvarchar(128),
    Comment nvarchar(255),
    Password nvarchar(128),
    PasswordQuestion nvarchar(255),
    PasswordAnswer nvarchar(255),
    IsApproved bit,
    LastActivityDate datetime,
    LastLoginDate datetime,
    LastPasswordChangedDate datetime,
    CreationDate datetime,
    IsOnLine bit,
    IsLockedOut bit,
    LastLockedOutDate datetime,
    FailedPasswordAttemptCount integer,
    FailedPasswordAttemptWindowStart datetime,
    FailedPasswordAnswerAttemptCount integer,
    FailedPasswordAnswerAttemptWindowStart datetime
);

CREATE TABLE PlayerDetails (
    playerid uniqueidentifier NOT NULL PRIMARY KEY,
    gender nvarchar(1)
);

CREATE TABLE Friends (
    playerid uniqueidentifier NOT NULL,
    friendid uniqueidentifier NOT NULL,
    frienddate datetime NOT NULL,
    approved bit NOT NULL,
    PRIMARY KEY (playerid, friendid)
);

CREATE TABLE Roles (
    RoleName nvarchar(256) NOT NULL PRIMARY KEY
);

CREATE TABLE Courses (
    courseid uniqueidentifier NOT NULL PRIMARY KEY,
    name nvarchar(50) NOT NULL,
    createdby uniqueidentifier NOT NULL
);

CREATE TABLE CourseDetails (
    courseid uniqueidentifier NOT NULL PRIMARY KEY,
    city nvarchar(50) NOT NULL,
    address nvarchar(512),
    country nvarchar(50) NOT NULL,
    website nvarchar(128),
    email nvarchar(128),
    phone nvarchar(50),
    longitude nvarchar(50),
    latitude nvarchar(50),
    maplink nvarchar(512),
    yr_weather nvarchar(256),
    description ntext,
    shop bit,
    restaurant bit,
    drivingrange bit
);

CREATE TABLE CourseLayouts (
    layoutid uniqueidentifier NOT NULL PRIMARY KEY,
    courseid uniqueidentifier NOT NULL,
    name nvarchar(50),
    description ntext
);

CREATE TABLE Holes (
    holeid uniqueidentifier NOT NULL PRIMARY KEY,
    courseid uniqueidentifier NOT NULL,
    layoutid uniqueidentifier NOT NULL,
    number int NOT NULL,
    length int,
    par int,
    difficulty int
);

CREATE TABLE Matches (
    matchid uniqueidentifier NOT NULL PRIMARY KEY,
    courseid uniqueidentifier NOT NULL,
    layoutid uniqueidentifier NOT NULL,
    matchdate date NOT NULL,
    createdby uniqueidentifier NOT NULL,
    name nvarchar(50),
    description ntext
);

CREATE TABLE MatchPlayers (
    matchid uniqueidentifier NOT NULL,
    playerid uniqueidentifier NOT NULL,
    PRIMARY KEY (matchid, playerid)
);

CREATE TABLE MatchResults (
    resultid uniqueidentifier NOT NULL,
    matchid uniqueidentifier NOT NULL,
    playerid uniqueidentifier NOT NULL,
    holeid uniqueidentifier NOT NULL,
    result int NOT NULL,
    comment ntext,
    PRIMARY KEY (matchid, playerid, holeid)
);

CREATE TABLE Clubs (
    clubid uniqueidentifier NOT NULL PRIMARY KEY,
    createdby uniqueidentifier NOT NULL,
    name nvarchar(50) NOT NULL,
    homecourse uniqueidentifier NOT NULL,
    phone nvarchar(50),
    email nvarchar(128),
    website nvarchar(128),
    logo nvarchar(512)
);

CREATE TABLE ClubMembers (
    clubid uniqueidentifier NOT NULL,
    playerid uniqueidentifier NOT NULL,
    owner bit NOT NULL,
    PRIMARY KEY (clubid, playerid)
);

CREATE TABLE NewsItems (
    newsid uniqueidentifier NOT NULL PRIMARY KEY,
    courseid uniqueidentifier,
    clubid uniqueidentifier
);
