-- LeasingProject.AvatarId: új ügylet beszúrásakor a trigger új Avatart (TableTypeId 501) ad.
ALTER TABLE [dbo].[LeasingProject] ADD [AvatarId] [int] NULL
ALTER TABLE [dbo].[LeasingProject]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProject_Avatar] FOREIGN KEY([AvatarId])
REFERENCES [dbo].[Avatar] ([Id])
ALTER TABLE [dbo].[LeasingProject] CHECK CONSTRAINT [FK_LeasingProject_Avatar]
EXEC('CREATE TRIGGER [dbo].[OnInsertLeasingProject] ON [dbo].[LeasingProject] AFTER INSERT AS
BEGIN
SET NOCOUNT ON
INSERT INTO [dbo].[Avatar] (TableTypeId, CreateDate) VALUES (501, GETDATE())
UPDATE [dbo].[LeasingProject] SET AvatarId = SCOPE_IDENTITY() WHERE Id IN (SELECT Id FROM inserted)
END')
