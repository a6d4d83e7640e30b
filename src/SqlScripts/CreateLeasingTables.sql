-- A Leasing modul alap táblái (egy batch, GO nélkül; a CheckLeasingTables.VerifyIsExist futtatja egy tranzakcióban).
-- Az AvatarId oszlopokat az AddAvatarTo*.sql, a későbbi oszlopokat/táblákat a CheckLeasingTables későbbi ellenőrzései adják hozzá.

CREATE TABLE [dbo].[LeasingCategory](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
 CONSTRAINT [PK_LeasingCategory] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingProductType](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
 CONSTRAINT [PK_LeasingProductType] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingManufacturer](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
 CONSTRAINT [PK_LeasingManufacturer] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingOutOrderType](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
 CONSTRAINT [PK_LeasingOutOrderType] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingProduct](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[Identifier] [nvarchar](50) NULL,
	[SerialNumber] [nvarchar](50) NULL,
	[Value] [decimal](18, 2) NULL,
	[OperatingFee] [decimal](18, 2) NULL,
	[NonOperatingFee] [decimal](18, 2) NULL,
	[DevOperatingFee] [decimal](18, 2) NULL,
	[DevizaNonOperatingFee] [decimal](18, 2) NULL,
	[FeePeriod] [int] NULL,
	[LeasingStatus] [int] NOT NULL DEFAULT 0,
	[LeasingCategoryId] [int] NULL,
	[LeasingProductTypeId] [int] NULL,
	[LeasingManufacturerId] [int] NULL,
	[Weight] [decimal](18, 2) NULL,
	[Note] [nvarchar](max) NULL,
	[ProductImage] [varbinary](max) NULL,
 CONSTRAINT [PK_LeasingProduct] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingProduct]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProduct_LeasingCategory] FOREIGN KEY([LeasingCategoryId])
REFERENCES [dbo].[LeasingCategory] ([Id])
ALTER TABLE [dbo].[LeasingProduct] CHECK CONSTRAINT [FK_LeasingProduct_LeasingCategory]

ALTER TABLE [dbo].[LeasingProduct]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProduct_LeasingProductType] FOREIGN KEY([LeasingProductTypeId])
REFERENCES [dbo].[LeasingProductType] ([Id])
ALTER TABLE [dbo].[LeasingProduct] CHECK CONSTRAINT [FK_LeasingProduct_LeasingProductType]

ALTER TABLE [dbo].[LeasingProduct]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProduct_LeasingManufacturer] FOREIGN KEY([LeasingManufacturerId])
REFERENCES [dbo].[LeasingManufacturer] ([Id])
ALTER TABLE [dbo].[LeasingProduct] CHECK CONSTRAINT [FK_LeasingProduct_LeasingManufacturer]

CREATE TABLE [dbo].[LeasingOutOrderItem](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingProductId] [int] NOT NULL,
	[LeasingOutOrderTypeId] [int] NULL,
	[StartDate] [datetime] NULL,
	[Enddate] [datetime] NULL,
 CONSTRAINT [PK_LeasingOutOrderItem] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingOutOrderItem]  WITH CHECK ADD  CONSTRAINT [FK_LeasingOutOrderItem_LeasingProduct] FOREIGN KEY([LeasingProductId])
REFERENCES [dbo].[LeasingProduct] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[LeasingOutOrderItem] CHECK CONSTRAINT [FK_LeasingOutOrderItem_LeasingProduct]

ALTER TABLE [dbo].[LeasingOutOrderItem]  WITH CHECK ADD  CONSTRAINT [FK_LeasingOutOrderItem_LeasingOutOrderType] FOREIGN KEY([LeasingOutOrderTypeId])
REFERENCES [dbo].[LeasingOutOrderType] ([Id])
ALTER TABLE [dbo].[LeasingOutOrderItem] CHECK CONSTRAINT [FK_LeasingOutOrderItem_LeasingOutOrderType]

CREATE TABLE [dbo].[LeasingAccessories](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingProductId] [int] NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
	[Quantity] [decimal](18, 2) NULL,
	[BuyingPrice] [decimal](18, 2) NULL,
	[BuyingDate] [datetime] NULL,
	[IsActive] [bit] NOT NULL DEFAULT 1,
	[InvalidatedDate] [datetime] NULL,
 CONSTRAINT [PK_LeasingAccessories] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingAccessories]  WITH CHECK ADD  CONSTRAINT [FK_LeasingAccessories_LeasingProduct] FOREIGN KEY([LeasingProductId])
REFERENCES [dbo].[LeasingProduct] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[LeasingAccessories] CHECK CONSTRAINT [FK_LeasingAccessories_LeasingProduct]

CREATE TABLE [dbo].[LeasingCalendar](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingProductId] [int] NOT NULL,
	[PartnerId] [int] NULL,
	[Identifier] [uniqueidentifier] NULL,
	[StartDate] [datetime] NULL,
	[EndDate] [datetime] NULL,
	[OperatingStartDate] [datetime] NULL,
	[OperatingEndDate] [datetime] NULL,
	[LeasingStatus] [int] NOT NULL DEFAULT 0,
 CONSTRAINT [PK_LeasingCalendar] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingCalendar]  WITH CHECK ADD  CONSTRAINT [FK_LeasingCalendar_LeasingProduct] FOREIGN KEY([LeasingProductId])
REFERENCES [dbo].[LeasingProduct] ([Id])
ALTER TABLE [dbo].[LeasingCalendar] CHECK CONSTRAINT [FK_LeasingCalendar_LeasingProduct]

CREATE TABLE [dbo].[LeasingFile](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
	[VoucherSign] [nvarchar](10) NULL,
	[Digits] [int] NOT NULL DEFAULT 4,
	[YearNum] [int] NULL,
	[CurrentCounter] [int] NOT NULL DEFAULT 1,
	[AvatarId] [int] NULL,
 CONSTRAINT [PK_LeasingFile] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingProject](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingFileId] [int] NOT NULL,
	[Name] [nvarchar](100) NOT NULL,
	[VoucherNum] [nvarchar](50) NULL,
	[ProjectDate] [datetime] NULL,
	[PartnerId] [int] NULL,
	[ContactId] [int] NULL,
	[StartDate] [datetime] NULL,
	[Enddate] [datetime] NULL,
	[OperatingStartDate] [datetime] NULL,
	[OperatingEndDate] [datetime] NULL,
	[Status] [int] NOT NULL DEFAULT 0,
	[LeasingStatus] [int] NULL,
	[IsCurrency] [bit] NOT NULL DEFAULT 0,
	[DeliveryAddress1] [nvarchar](100) NULL,
	[DeliveryAddress2] [nvarchar](100) NULL,
	[DeliveryAddress3] [nvarchar](100) NULL,
 CONSTRAINT [PK_LeasingProject] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingProject]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProject_LeasingFile] FOREIGN KEY([LeasingFileId])
REFERENCES [dbo].[LeasingFile] ([Id])
ALTER TABLE [dbo].[LeasingProject] CHECK CONSTRAINT [FK_LeasingProject_LeasingFile]

CREATE TABLE [dbo].[LeasingProjectLeasingCalendar](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingProjectId] [int] NOT NULL,
	[LeasingCalendarId] [int] NOT NULL,
 CONSTRAINT [PK_LeasingProjectLeasingCalendar] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingProjectLeasingCalendar]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProjectLeasingCalendar_LeasingProject] FOREIGN KEY([LeasingProjectId])
REFERENCES [dbo].[LeasingProject] ([Id])
ALTER TABLE [dbo].[LeasingProjectLeasingCalendar] CHECK CONSTRAINT [FK_LeasingProjectLeasingCalendar_LeasingProject]

ALTER TABLE [dbo].[LeasingProjectLeasingCalendar]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProjectLeasingCalendar_LeasingCalendar] FOREIGN KEY([LeasingCalendarId])
REFERENCES [dbo].[LeasingCalendar] ([Id])
ALTER TABLE [dbo].[LeasingProjectLeasingCalendar] CHECK CONSTRAINT [FK_LeasingProjectLeasingCalendar_LeasingCalendar]

CREATE TABLE [dbo].[LeasingServices](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
	[MeasureSign] [nvarchar](20) NULL,
	[UnitPrice] [decimal](18, 2) NULL,
 CONSTRAINT [PK_LeasingServices] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingProjectServices](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingProjectId] [int] NOT NULL,
	[LeasingServiceId] [int] NOT NULL,
	[Quantity] [decimal](18, 2) NULL,
 CONSTRAINT [PK_LeasingProjectServices] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingProjectServices]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProjectServices_LeasingProject] FOREIGN KEY([LeasingProjectId])
REFERENCES [dbo].[LeasingProject] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[LeasingProjectServices] CHECK CONSTRAINT [FK_LeasingProjectServices_LeasingProject]

ALTER TABLE [dbo].[LeasingProjectServices]  WITH CHECK ADD  CONSTRAINT [FK_LeasingProjectServices_LeasingServices] FOREIGN KEY([LeasingServiceId])
REFERENCES [dbo].[LeasingServices] ([Id])
ALTER TABLE [dbo].[LeasingProjectServices] CHECK CONSTRAINT [FK_LeasingProjectServices_LeasingServices]

CREATE TABLE [dbo].[LeasingOffer](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingProjectId] [int] NOT NULL,
	[VoucherNum] [nvarchar](20) NULL,
	[OfferDate] [datetime] NULL,
	[Locale] [nvarchar](max) NULL,
	[Installation] [nvarchar](max) NULL,
	[Destruction] [nvarchar](max) NULL,
	[EmployeeContactId] [int] NULL,
	[EmployeePhone] [nvarchar](50) NULL,
	[EmployeeEmail] [nvarchar](100) NULL,
 CONSTRAINT [PK_LeasingOffer] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingOfferItem](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[LeasingOfferId] [int] NOT NULL,
	[Item] [nvarchar](200) NULL,
	[Quantity] [decimal](18, 2) NULL,
	[MeasureSign] [nvarchar](20) NULL,
	[UnitPrice] [decimal](18, 2) NULL,
	[Discount] [decimal](18, 2) NULL,
 CONSTRAINT [PK_LeasingOfferItem] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingOfferItem]  WITH CHECK ADD  CONSTRAINT [FK_LeasingOfferItem_LeasingOffer] FOREIGN KEY([LeasingOfferId])
REFERENCES [dbo].[LeasingOffer] ([Id])
ON DELETE CASCADE
ALTER TABLE [dbo].[LeasingOfferItem] CHECK CONSTRAINT [FK_LeasingOfferItem_LeasingOffer]

CREATE TABLE [dbo].[LeasingOfferNote](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
	[Note] [nvarchar](max) NULL,
 CONSTRAINT [PK_LeasingOfferNote] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingTodo](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[SrcAvatarId] [int] NOT NULL,
	[UserId] [int] NULL,
	[TodoDate] [datetime] NULL,
	[Name] [nvarchar](100) NOT NULL,
	[Deadline] [datetime] NULL,
	[IsClosed] [bit] NOT NULL DEFAULT 0,
	[Note] [nvarchar](max) NULL,
 CONSTRAINT [PK_LeasingTodo] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingEventCategory](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[Name] [nvarchar](80) NOT NULL,
 CONSTRAINT [PK_LeasingEventCategory] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

CREATE TABLE [dbo].[LeasingEvent](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[SrcAvatarId] [int] NOT NULL,
	[EventDate] [datetime] NOT NULL,
	[LeasingEventCategoryId] [int] NULL,
	[Description] [nvarchar](max) NULL,
	[IsGenerated] [bit] NOT NULL DEFAULT 0,
	[UserId] [int] NULL,
 CONSTRAINT [PK_LeasingEvent] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

ALTER TABLE [dbo].[LeasingEvent]  WITH CHECK ADD  CONSTRAINT [FK_LeasingEvent_LeasingEventCategory] FOREIGN KEY([LeasingEventCategoryId])
REFERENCES [dbo].[LeasingEventCategory] ([Id])
ALTER TABLE [dbo].[LeasingEvent] CHECK CONSTRAINT [FK_LeasingEvent_LeasingEventCategory]

CREATE TABLE [dbo].[LeasingLog](
	[Id] [int] IDENTITY(1,1) NOT NULL,
	[AvatarId] [int] NOT NULL,
	[UserId] [int] NULL,
	[LogDate] [datetime] NOT NULL,
	[Text] [nvarchar](max) NULL,
 CONSTRAINT [PK_LeasingLog] PRIMARY KEY CLUSTERED 
(
	[Id] ASC
)WITH (PAD_INDEX  = OFF, STATISTICS_NORECOMPUTE  = OFF, IGNORE_DUP_KEY = OFF, ALLOW_ROW_LOCKS  = ON, ALLOW_PAGE_LOCKS  = ON) ON [PRIMARY]
) ON [PRIMARY]

-- Ajánlat sorszáma: AJ-00001 (a CREATE TRIGGER csak saját batch-ben futhat, ezért EXEC)
EXEC('CREATE TRIGGER [dbo].[OnInsertLeasingOffer] ON [dbo].[LeasingOffer] AFTER INSERT AS
BEGIN
SET NOCOUNT ON
UPDATE [dbo].[LeasingOffer] SET VoucherNum = ''AJ-'' + RIGHT(''00000'' + CAST(Id AS nvarchar(10)), 5) WHERE Id IN (SELECT Id FROM inserted)
END')
