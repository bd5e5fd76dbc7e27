CREATE DATABASE [Teldatra] ON PRIMARY (NAME = N'Teldatra', FILENAME = N'{PathToDatabase}\Teldatra.mdf')
LOG ON (NAME = N'Teldatra_log', FILENAME = N'{PathToDatabase}\Teldatra_log.ldf')
GO
USE [Teldatra]
GO
CREATE TABLE [dbo].[AccountSession] (
	[AccountSessionId] VARCHAR(8) COLLATE SQL_Latin1_General_CP1_CS_AS NOT NULL PRIMARY KEY,
	[DeviceId] INT NOT NULL,
	[DeviceSerial] VARCHAR(20) NOT NULL,
	[AccountName] VARCHAR(50) COLLATE SQL_Latin1_General_CP1_CS_AS NOT NULL,
	[LoginName] VARCHAR(512) NOT NULL,
	[UserObjectId] VARCHAR(512) NOT NULL,
	[Created] DATETIME NOT NULL,
	[LastAccessTime] DATETIME NOT NULL,
	[JobAccountingId] VARCHAR(50) NULL
)
GO
