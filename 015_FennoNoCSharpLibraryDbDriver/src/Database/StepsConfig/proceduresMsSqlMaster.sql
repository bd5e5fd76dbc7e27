CREATE OR ALTER PROCEDURE [dbo].[P_GET_DB_VERSION] @version VARCHAR(50) OUTPUT
AS
BEGIN
  SELECT TOP 1 @version = [DATA] FROM [dbo].[DATASTORE] WHERE [NAME] = 'system.dbVersion.%dbflag%';
END
GO
CREATE OR ALTER PROCEDURE [dbo].[P_SET_DB_VERSION] @version VARCHAR(50)
AS
BEGIN
  UPDATE [dbo].[DATASTORE] SET [DATA] = @version WHERE [NAME] = 'system.dbVersion.%dbflag%';
  IF @@ROWCOUNT = 0
    INSERT INTO [dbo].[DATASTORE] ([NAME], [DATA]) VALUES ('system.dbVersion.%dbflag%', @version);
END
GO
