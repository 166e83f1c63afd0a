-- Nemesis_system.sql
-- Schema of the Nemesis_system database (SQL Server, schema dbo) that the program uses:
-- every table and column its code reads or writes, with the column order the code reads
-- by position (SELECT * into grids, readers by index). Tables only, no data.

-- order lines held per phone; SELECT * is read by position (0..10) into Retail's dataGridView1
CREATE TABLE [dbo].[tbl_TempPOS] (
    [Περιγραφή]   NVARCHAR (MAX)  NULL,
    [Τιμή]        DECIMAL (18, 2) NULL,
    [ΦΠΑ]         DECIMAL (18, 2) NULL,
    [Τμ]          NVARCHAR (50)   NULL,
    [Ποσ]         DECIMAL (18, 2) NULL,
    [Σύνολο]      DECIMAL (18, 2) NULL,
    [id]          INT             IDENTITY (1, 1) NOT NULL,
    [Τηλέφωνο]    NVARCHAR (50)   NULL,
    [Καθαρή_Αξία] NVARCHAR (MAX)  NULL,
    [Ποσό_ΦΠΑ]    NVARCHAR (MAX)  NULL,
    [Κατηγορία]   NVARCHAR (MAX)  NULL
);
GO

-- product categories (Antistoixiseis clears them; products refer to them by Κατηγορία / id_Κατηγορίας)
CREATE TABLE [dbo].[tbl_Categories] (
    [id]        INT             IDENTITY (1, 1) NOT NULL,
    [Κατηγορία] NVARCHAR (MAX)  NULL
);
GO

-- products of the product buttons (subCategoriesDAL; Retail's product buttons)
CREATE TABLE [dbo].[tbl_subCategories] (
    [Αριθμός]              INT             IDENTITY (1, 1) NOT NULL,
    [Barcode]              NVARCHAR (50)   NULL,
    [Κωδικός_Προιόντος]    NVARCHAR (50)   NULL,
    [Περιγραφή]            NVARCHAR (MAX)  NULL,
    [Κατηγορία]            NVARCHAR (MAX)  NULL,
    [id_Κατηγορίας]        INT             NULL,
    [Ομάδα_Τροποποιητών]   NVARCHAR (50)   NULL,
    [Πληροφορίες]          NVARCHAR (MAX)  NULL,
    [Προμηθευτής]          NVARCHAR (MAX)  NULL,
    [Τιμή]                 DECIMAL (18, 2) NULL,
    [Τιμή_Τιμολ]           DECIMAL (18, 2) NULL,
    [Ποσοστό_ΦΠΑ]          DECIMAL (18, 2) NULL,
    [Τμήμα]                NVARCHAR (50)   NULL,
    [Μον_Μέτρησης]         NVARCHAR (50)   NULL,
    [Stock]                DECIMAL (18, 2) NULL,
    [Ποσότητα]             DECIMAL (18, 2) NULL,
    [Ημερομηνία_Πρόσθεσης] DATETIME        NULL,
    [Προστέθηκε_Από]       NVARCHAR (MAX)  NULL
);
GO

-- products found by barcode / code / description (subCategoriesDAL.GetProductFor*, POS_Invoice); stock decreased on issuing
CREATE TABLE [dbo].[tbl_products] (
    [Αριθμός]            INT             IDENTITY (1, 1) NOT NULL,
    [Barcode]            NVARCHAR (50)   NULL,
    [Κωδικός_Προιόντος]  NVARCHAR (50)   NULL,
    [Περιγραφή]          NVARCHAR (MAX)  NULL,
    [Κατηγορία]          NVARCHAR (MAX)  NULL,
    [Ομάδα_Τροποποιητών] NVARCHAR (50)   NULL,
    [Τιμή]               DECIMAL (18, 2) NULL,
    [Τιμή_Τιμολ]         DECIMAL (18, 2) NULL,
    [Ποσοστό_ΦΠΑ]        DECIMAL (18, 2) NULL,
    [Καθαρή_Αξία]        DECIMAL (18, 2) NULL,
    [Ποσό_ΦΠΑ]           DECIMAL (18, 2) NULL,
    [Τμήμα]              NVARCHAR (50)   NULL,
    [Μον_Μέτρησης]       NVARCHAR (50)   NULL,
    [Stock]              DECIMAL (18, 2) DEFAULT (0) NULL,
    [Ποσότητα]           DECIMAL (18, 2) NULL
);
GO

-- product extras (modifiers) per group Ομάδα = tbl_subCategories.Ομάδα_Τροποποιητών; cells 0..4 read by position
CREATE TABLE [dbo].[tbl_Extras] (
    [Περιγραφή]    NVARCHAR (MAX)  NULL,
    [Τιμή]         DECIMAL (18, 2) NULL,
    [ΦΠΑ]          DECIMAL (18, 2) NULL,
    [Ποσότητα]     DECIMAL (18, 2) NULL,
    [Τμήμα]        NVARCHAR (50)   NULL,
    [Ομάδα]        NVARCHAR (50)   NULL,
    [Μον_Μέτρησης] NVARCHAR (50)   NULL,
    [Stock]        DECIMAL (18, 2) NULL,
    [id]           INT             IDENTITY (1, 1) NOT NULL
);
GO

-- units of measure listed by Mon_MetrDAL.Select() (DisplayMember/ValueMember Περιγραφή)
CREATE TABLE [dbo].[tbl_Mon_Metr] (
    [id]        INT             IDENTITY (1, 1) NOT NULL,
    [Περιγραφή] NVARCHAR (50)   NULL
);
GO

-- customers (also spelt tbl_Customers in POS_Invoice.Issue.cs); Υπόλοιπο takes part in Υπόλοιπο +/- @q arithmetic
CREATE TABLE [dbo].[tbl_customers] (
    [Κωδικός_Πελάτη]  INT             IDENTITY (1, 1) NOT NULL,
    [Επώνυμο]         NVARCHAR (MAX)  NULL,
    [Όνομα]           NVARCHAR (MAX)  NULL,
    [Επάγγελμα]       NVARCHAR (MAX)  NULL,
    [ΑΦΜ]             NVARCHAR (50)   NULL,
    [ΔΟΥ]             NVARCHAR (MAX)  NULL,
    [ΓΕΜΗ]            NVARCHAR (50)   NULL,
    [Διεύθυνση]       NVARCHAR (MAX)  NULL,
    [Όροφος]          NVARCHAR (50)   NULL,
    [Κουδούνι]        NVARCHAR (MAX)  NULL,
    [Τηλέφωνο]        NVARCHAR (50)   NULL,
    [Κινητό]          NVARCHAR (50)   NULL,
    [email]           NVARCHAR (MAX)  NULL,
    [Τρόπος_Πληρωμής] NVARCHAR (MAX)  NULL,
    [Υπόλοιπο]        DECIMAL (18, 2) DEFAULT (0) NULL
);
GO

-- branches of a customer, keyed by the customer's ΑΦΜ
CREATE TABLE [dbo].[tbl_Ypokatasthmata] (
    [id]        INT             IDENTITY (1, 1) NOT NULL,
    [ΑΦΜ]       NVARCHAR (50)   NULL,
    [Διεύθυνση] NVARCHAR (MAX)  NULL
);
GO

-- lines of open delivery orders; Αριθμός is the receipt number, Ημερομηνία is stored as the text "MM/dd/yyyy HH:mm:ss"
CREATE TABLE [dbo].[tbl_Orders] (
    [id]         INT             IDENTITY (1, 1) NOT NULL,
    [Αριθμός]    INT             NULL,
    [Διεύθυνση]  NVARCHAR (MAX)  NULL,
    [Επωνυμία]   NVARCHAR (MAX)  NULL,
    [Τηλέφωνο]   NVARCHAR (50)   NULL,
    [Σύνολο]     DECIMAL (18, 2) NULL,
    [Είδη]       NVARCHAR (MAX)  NULL,
    [Ποσότητα]   DECIMAL (18, 2) NULL,
    [Τιμή]       DECIMAL (18, 2) NULL,
    [ΦΠΑ]        DECIMAL (18, 2) NULL,
    [Τμήμα]      NVARCHAR (50)   NULL,
    [Ημερομηνία] NVARCHAR (50)   NULL
);
GO

-- one row per customer with an open delivery order
CREATE TABLE [dbo].[tbl_CustOrders] (
    [id]        INT             IDENTITY (1, 1) NOT NULL,
    [Διεύθυνση] NVARCHAR (MAX)  NULL,
    [Επωνυμία]  NVARCHAR (MAX)  NULL,
    [Τηλέφωνο]  NVARCHAR (50)   NULL
);
GO

-- deliveries made, newest = highest Αριθμός
CREATE TABLE [dbo].[tbl_DeliveryRep] (
    [Αριθμός]         INT             IDENTITY (1, 1) NOT NULL,
    [Τηλέφωνο_Πελάτη] NVARCHAR (50)   NULL,
    [Σύνολο]          DECIMAL (18, 2) NULL,
    [Ημερομηνία]      NVARCHAR (50)   NULL
);
GO

-- receipt counter: the next receipt number is Count(ReceiptNo) + 1
CREATE TABLE [dbo].[tbl_ReceiptNo] (
    [ReceiptNo] NVARCHAR (50)   NULL
);
GO

-- filled only through Retail's typed adapter (Nemesis_systemDataSet22); its columns are not named by the code
CREATE TABLE [dbo].[tbl_Decimal] (
    [id]      INT             IDENTITY (1, 1) NOT NULL,
    [Decimal] DECIMAL (18, 2) NULL
);
GO

-- issued documents (headers); the first 17 columns in the order the archive grid binds them;
-- Ημερομηνία_Συναλλαγής is stored as the text "<date> <time>" and read back with DateTime.Parse
CREATE TABLE [dbo].[tbl_invoiceRep] (
    [Αριθμός]               INT             IDENTITY (1, 1) NOT NULL,
    [Αριθμός_Παραστατικού]  NVARCHAR (50)   NULL,
    [Σειρά]                 NVARCHAR (50)   NULL,
    [Επωνυμία_Πελάτη]       NVARCHAR (MAX)  NULL,
    [ΑΦΜ]                   NVARCHAR (50)   NULL,
    [Διεύθυνση]             NVARCHAR (MAX)  NULL,
    [Τύπος_Παραστατικού]    NVARCHAR (MAX)  NULL,
    [Καθαρή_Αξία]           DECIMAL (18, 2) NULL,
    [Ποσό_ΦΠΑ]              DECIMAL (18, 2) NULL,
    [Σύνολο]                DECIMAL (18, 2) NULL,
    [Ποσότητα]              DECIMAL (18, 2) NULL,
    [Σχόλια_Παραστατικού]   NVARCHAR (MAX)  NULL,
    [Τρόπος_Πληρωμής]       NVARCHAR (MAX)  NULL,
    [Συνολική_Ποσότητα]     DECIMAL (18, 2) NULL,
    [Ημερομηνία_Συναλλαγής] NVARCHAR (MAX)  NULL,
    [Ώρα]                   NVARCHAR (50)   NULL,
    [ΧΕΙΡΙΣΤΗΣ]             NVARCHAR (MAX)  NULL,
    [Προηγ_Υπόλοιπο]        DECIMAL (18, 2) NULL,
    [Νέο_Υπόλοιπο]          DECIMAL (18, 2) NULL,
    [ΜΑΡΚ]                  NVARCHAR (50)   NULL
);
GO

-- lines of issued documents (Κωδικός and the discount columns only in the A4+ layout)
CREATE TABLE [dbo].[tbl_ProdRepInvoice] (
    [id]                    INT             IDENTITY (1, 1) NOT NULL,
    [Αριθμός_Παραστατικού]  NVARCHAR (50)   NULL,
    [Σειρά]                 NVARCHAR (50)   NULL,
    [ΑΦΜ]                   NVARCHAR (50)   NULL,
    [Κωδικός]               NVARCHAR (50)   NULL,
    [Περιγραφή]             NVARCHAR (MAX)  NULL,
    [Τιμή]                  DECIMAL (18, 2) NULL,
    [ΦΠΑ]                   DECIMAL (18, 2) NULL,
    [ΜΜ]                    NVARCHAR (50)   NULL,
    [Εκπτ]                  DECIMAL (18, 2) NULL,
    [Εκπτ_Ποσό]             DECIMAL (18, 2) NULL,
    [Αξία_Μετά_Εκπτ]        DECIMAL (18, 2) NULL,
    [Ποσ]                   DECIMAL (18, 2) NULL,
    [Σύνολο]                DECIMAL (18, 2) NULL,
    [Ημερομηνία_Συναλλαγής] NVARCHAR (MAX)  NULL
);
GO

-- products sold; Ημερομηνία_Συναλλαγής is stored as the text "MM-dd-yyyy HH:mm:ss"
CREATE TABLE [dbo].[tbl_ProdRep] (
    [id]                    INT             IDENTITY (1, 1) NOT NULL,
    [Περιγραφή]             NVARCHAR (MAX)  NULL,
    [Τιμή]                  DECIMAL (18, 2) NULL,
    [ΦΠΑ]                   DECIMAL (18, 2) NULL,
    [Ποσότητα]              DECIMAL (18, 2) NULL,
    [ΧΕΙΡΙΣΤΗΣ]             NVARCHAR (MAX)  NULL,
    [Ημερομηνία_Συναλλαγής] NVARCHAR (50)   NULL
);
GO

-- copy of tbl_ProdRep
CREATE TABLE [dbo].[tbl_ProdRepBackup] (
    [id]                    INT             IDENTITY (1, 1) NOT NULL,
    [Περιγραφή]             NVARCHAR (MAX)  NULL,
    [Τιμή]                  DECIMAL (18, 2) NULL,
    [ΦΠΑ]                   DECIMAL (18, 2) NULL,
    [Ποσότητα]              DECIMAL (18, 2) NULL,
    [ΧΕΙΡΙΣΤΗΣ]             NVARCHAR (MAX)  NULL,
    [Ημερομηνία_Συναλλαγής] NVARCHAR (50)   NULL
);
GO

-- Document counters: the next number of each document type is Count(column) + 1.
-- The column is text: some INSERTs store a TextBox's ToString() ("System.Windows.Forms.TextBox, Text: 42").

CREATE TABLE [dbo].[tbl_InvoicePOSNo] (
    [InvPOSNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_TimPolNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_TimPolDeltApPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_DeltApPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_PistTimDeltApPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodParPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_TimParPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_PistTimParPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_AkyrTimParYphrPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ProsforaPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodEisprPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_AkyrTimPolDeltApPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_TimParPOSBNo] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo1] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo2] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo3] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo4] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo5] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo6] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo7] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo8] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo9] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo10] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo11] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo12] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo13] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo14] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo15] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo16] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo17] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo18] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo19] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO

CREATE TABLE [dbo].[tbl_ApodLianPolPOSNo20] (
    [InvNo] NVARCHAR (MAX)  NULL
);
GO
