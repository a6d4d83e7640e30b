-- Stand-in for the maker's framework (Cobra): the core framework tables and their seed rows.
-- One batch of plain T-SQL, run once on a new database (UpdateDatabase). Each table with its seed rows is
-- one paragraph; CheckExtraDataTables, CheckSmsTables and CheckUserChannelTable rerun their paragraphs when missing.

CREATE TABLE [dbo].[Revision](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ProductId] [int] NULL,
	[Revision] [int] NULL,
 CONSTRAINT [PK_Revision] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[ContoUser](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
	[FullName] [nvarchar](100) NULL,
	[Password] [nvarchar](100) NULL,
	[MustChangePassword] [bit] NOT NULL DEFAULT 0,
	[PasswordDate] [datetime] NULL,
	[ConfirmExit] [bit] NOT NULL DEFAULT 0,
	[Favorites] [nvarchar](max) NULL,
	[TaxYearId] [int] NULL,
	[Profile] [nvarchar](max) NULL,
	[IsActive] [bit] NOT NULL DEFAULT 1,
 CONSTRAINT [PK_ContoUser] PRIMARY KEY CLUSTERED ([Id] ASC)
)
INSERT INTO [dbo].[ContoUser] ([Name], [FullName], [Password]) VALUES (N'cobra', N'Cobra', N'cobra')

CREATE TABLE [dbo].[Avatar](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[TableTypeId] [int] NOT NULL,
	[CreateDate] [datetime] NULL,
 CONSTRAINT [PK_Avatar] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Partner](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[AvatarId] [int] NULL,
	[Name] [nvarchar](100) NOT NULL,
	[CategoryId] [int] NULL,
	[PaymentId] [int] NULL,
	[TaxNumber] [nvarchar](20) NULL,
	[RealZip] [nvarchar](10) NULL,
	[RealCity] [nvarchar](50) NULL,
	[RealStreet] [nvarchar](100) NULL,
	[PostZip] [nvarchar](10) NULL,
	[PostCity] [nvarchar](50) NULL,
	[PostStreet] [nvarchar](100) NULL,
	[Note] [nvarchar](max) NULL,
 CONSTRAINT [PK_Partner] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Contact](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[AvatarId] [int] NULL,
	[PartnerId] [int] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[Title] [nvarchar](50) NULL,
 CONSTRAINT [PK_Contact] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Channel](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
 CONSTRAINT [PK_Channel] PRIMARY KEY CLUSTERED ([Id] ASC)
)
INSERT INTO [dbo].[Channel] ([Name]) VALUES (N'E-mail')
INSERT INTO [dbo].[Channel] ([Name]) VALUES (N'Telefon')
INSERT INTO [dbo].[Channel] ([Name]) VALUES (N'Mobil')

CREATE TABLE [dbo].[ContactChannel](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ContactId] [int] NOT NULL,
	[ChannelId] [int] NOT NULL,
	[Value] [nvarchar](100) NULL,
 CONSTRAINT [PK_ContactChannel] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[ContoUserChannel](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ContoUserId] [int] NOT NULL,
	[ChannelId] [int] NOT NULL,
	[Value] [nvarchar](100) NULL,
 CONSTRAINT [PK_ContoUserChannel] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Category](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[TableTypeId] [int] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
 CONSTRAINT [PK_Category] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[ClientNo](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[PartnerId] [int] NOT NULL,
	[Name] [nvarchar](50) NOT NULL,
	[Value] [nvarchar](50) NULL,
 CONSTRAINT [PK_ClientNo] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Currency](
	[Id] [nvarchar](3) NOT NULL,
	[Name] [nvarchar](50) NULL,
 CONSTRAINT [PK_Currency] PRIMARY KEY CLUSTERED ([Id] ASC)
)
INSERT INTO [dbo].[Currency] ([Id], [Name]) VALUES (N'HUF', N'Magyar forint')
INSERT INTO [dbo].[Currency] ([Id], [Name]) VALUES (N'EUR', N'Euró')
INSERT INTO [dbo].[Currency] ([Id], [Name]) VALUES (N'USD', N'Amerikai dollár')

CREATE TABLE [dbo].[Tax](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ShortName] [nvarchar](20) NULL,
	[Rate] [decimal](18, 2) NULL,
 CONSTRAINT [PK_Tax] PRIMARY KEY CLUSTERED ([Id] ASC)
)
INSERT INTO [dbo].[Tax] ([ShortName], [Rate]) VALUES (N'27%', 27)
INSERT INTO [dbo].[Tax] ([ShortName], [Rate]) VALUES (N'5%', 5)
INSERT INTO [dbo].[Tax] ([ShortName], [Rate]) VALUES (N'AAM', 0)

CREATE TABLE [dbo].[Payment](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NULL,
	[Prompt] [int] NULL,
 CONSTRAINT [PK_Payment] PRIMARY KEY CLUSTERED ([Id] ASC)
)
INSERT INTO [dbo].[Payment] ([Name], [Prompt]) VALUES (N'Készpénz', 0)
INSERT INTO [dbo].[Payment] ([Name], [Prompt]) VALUES (N'Átutalás', 8)

CREATE TABLE [dbo].[BankAccount](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](100) NULL,
	[AccountNumber] [nvarchar](50) NULL,
	[CurrencyId] [nvarchar](3) NULL,
 CONSTRAINT [PK_BankAccount] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[InvoiceFile](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](50) NULL,
	[Prefix] [nvarchar](10) NULL,
	[CurrentCounter] [int] NOT NULL DEFAULT 0,
	[DomesticTaxTypeId] [int] NULL,
	[RoundItem] [bit] NOT NULL DEFAULT 0,
	[RoundVat] [bit] NOT NULL DEFAULT 0,
	[RoundTotal] [bit] NOT NULL DEFAULT 0,
 CONSTRAINT [PK_InvoiceFile] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[InvoiceFileNote](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[InvoiceFileId] [int] NULL,
	[LanguageId] [int] NULL,
	[HeadNote] [nvarchar](max) NULL,
	[FootNote] [nvarchar](max) NULL,
 CONSTRAINT [PK_InvoiceFileNote] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[InvoiceFileCurrency](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[InvoiceFileId] [int] NULL,
	[CurrencyId] [nvarchar](3) NULL,
	[BankAccountId] [int] NULL,
	[IsDefault] [bit] NULL,
 CONSTRAINT [PK_InvoiceFileCurrency] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[ExtraData](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[TableTypeId] [int] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[DataType] [int] NOT NULL DEFAULT 0,
	[IsCategory] [bit] NOT NULL DEFAULT 0,
 CONSTRAINT [PK_ExtraData] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[ExtraDataValue](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ExtraDataId] [int] NOT NULL,
	[AvatarId] [int] NOT NULL,
	[Value] [nvarchar](max) NULL,
 CONSTRAINT [PK_ExtraDataValue] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[PluginParam](
	[Id] [uniqueidentifier] NOT NULL,
	[Value] [nvarchar](max) NULL,
 CONSTRAINT [PK_PluginParam] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Report](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[ProductId] [int] NULL,
	[ReportType] [int] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[IsDefault] [bit] NOT NULL DEFAULT 0,
	[Layout] [nvarchar](max) NULL,
 CONSTRAINT [PK_Report] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[ChangeLog](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[AvatarId] [int] NOT NULL,
	[UserId] [int] NULL,
	[LogDate] [datetime] NULL,
	[Text] [nvarchar](max) NULL,
 CONSTRAINT [PK_ChangeLog] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Attachment](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[AvatarId] [int] NOT NULL,
	[FileName] [nvarchar](260) NULL,
	[Data] [varbinary](max) NULL,
	[CreateDate] [datetime] NULL,
 CONSTRAINT [PK_Attachment] PRIMARY KEY CLUSTERED ([Id] ASC)
)

CREATE TABLE [dbo].[Firm](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](100) NULL,
	[Zip] [nvarchar](10) NULL,
	[City] [nvarchar](50) NULL,
	[Street] [nvarchar](100) NULL,
	[TaxNumber] [nvarchar](20) NULL,
	[Phone] [nvarchar](50) NULL,
	[Email] [nvarchar](100) NULL,
	[BankAccount] [nvarchar](50) NULL,
	[Logo] [varbinary](max) NULL,
 CONSTRAINT [PK_Firm] PRIMARY KEY CLUSTERED ([Id] ASC)
)
