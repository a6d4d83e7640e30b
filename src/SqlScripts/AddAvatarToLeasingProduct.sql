-- LeasingProduct.AvatarId: az Avatar törlése törli a terméket (ON DELETE CASCADE); új termék beszúrásakor a trigger új Avatart (TableTypeId 500) ad.
ALTER TABLE [dbo].[LeasingProduct] ADD [AvatarId] [int] NULL
ALTER TABLE [dbo].[LeasingProduct]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProduct_Avatar] FOREIGN KEY([AvatarId])
REFERENCES [dbo].[Avatar] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[LeasingProduct] CHECK CONSTRAINT [FK_LeasingProduct_Avatar]
EXEC('CREATE TRIGGER [dbo].[OnInsertLeasingProduct] ON [dbo].[LeasingProduct] AFTER INSERT AS
BEGIN
SET NOCOUNT ON
INSERT INTO [dbo].[Avatar] (TableTypeId, CreateDate) VALUES (500, GETDATE())
UPDATE [dbo].[LeasingProduct] SET AvatarId = SCOPE_IDENTITY() WHERE Id IN (SELECT Id FROM inserted)
END')
