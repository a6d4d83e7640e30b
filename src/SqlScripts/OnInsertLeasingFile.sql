CREATE TRIGGER [dbo].[OnInsertLeasingFile] ON [dbo].[LeasingFile] AFTER INSERT AS
BEGIN
SET NOCOUNT ON
-- Új állomány: saját Avatar (TableTypeId 502)
INSERT INTO [dbo].[Avatar] (TableTypeId, CreateDate) VALUES (502, GETDATE())
UPDATE [dbo].[LeasingFile] SET AvatarId = SCOPE_IDENTITY() WHERE Id IN (SELECT Id FROM inserted)
END
