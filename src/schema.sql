CREATE TABLE ActiveUsers (Id int PRIMARY KEY, Name varchar(50));
CREATE TABLE UserGroupsUpdate (Id int PRIMARY KEY, Name varchar(50));
CREATE TABLE DocumentTypes (Id int PRIMARY KEY, Name varchar(50));
CREATE TABLE CataloguesTimestamps (Id int PRIMARY KEY, Name varchar(50));
CREATE TABLE LogFiltr (Id int PRIMARY KEY, Name varchar(50));
CREATE VIEW TimeSync AS SELECT CURRENT_TIMESTAMP AS ServerTime;
