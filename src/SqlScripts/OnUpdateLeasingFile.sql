CREATE TRIGGER [dbo].[OnUpdateLeasingFile] ON [dbo].[LeasingFile] AFTER UPDATE AS
BEGIN
SET NOCOUNT ON
-- Új évszám esetén (ha a sorszámot nem írták át) a sorszámozás 1-től indul
UPDATE [dbo].[LeasingFile] SET CurrentCounter = 1 WHERE Id IN (SELECT i.Id FROM inserted i INNER JOIN deleted d ON d.Id = i.Id WHERE ISNULL(i.YearNum, 0) <> ISNULL(d.YearNum, 0) AND i.CurrentCounter = d.CurrentCounter)
END
