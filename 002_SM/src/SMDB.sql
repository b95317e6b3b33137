-- SMDB.sql: the schema of the school program's database (SMDB.accdb), for SQLite.
-- The program's Access database is replaced by a SQLite file made from this script (sm.sh, tests).
-- Access conventions kept: text compares without case (COLLATE NOCASE), Yes/No columns are BIT holding -1/0,
-- dates are DATETIME holding 'yyyy-MM-dd HH:mm:ss' text, OLE objects are BLOB. Ids the program takes from
-- clsID.MaxID are plain INTEGER columns; ids that Access numbered itself are INTEGER PRIMARY KEY AUTOINCREMENT.

CREATE TABLE [Attached_Documents] (
    Attach_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Doc_Id INTEGER,
    StudId INTEGER,
    SubmissionDate DATETIME,
    Type INTEGER,
    Image_Name TEXT COLLATE NOCASE,
    Image_Document BLOB,
    Image_Size TEXT COLLATE NOCASE,
    DocumentPath TEXT COLLATE NOCASE
);

CREATE TABLE [Attendance] (
    AttendId INTEGER,
    AttendDate DATETIME,
    ByApplication INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    SectionId INTEGER,
    SessionId INTEGER
);

CREATE TABLE [BankDepositDetails] (
    DepositId INTEGER,
    AccountNo TEXT COLLATE NOCASE,
    Amount DOUBLE,
    BankAddress TEXT COLLATE NOCASE,
    BankName TEXT COLLATE NOCASE,
    Category TEXT COLLATE NOCASE,
    ChequeBounceDate DATETIME,
    ChequeBounceRemark TEXT COLLATE NOCASE,
    ChequeDate DATETIME,
    ChequeNo TEXT COLLATE NOCASE,
    DepositBankId INTEGER,
    DepositDate DATETIME,
    DepositMode TEXT COLLATE NOCASE,
    IncomeId INTEGER,
    Remark TEXT COLLATE NOCASE,
    Status TEXT COLLATE NOCASE
);

CREATE TABLE [BankDetail] (
    BankID INTEGER,
    AccountName TEXT COLLATE NOCASE,
    AccountNo TEXT COLLATE NOCASE,
    AccountType INTEGER,
    Address TEXT COLLATE NOCASE,
    BankName TEXT COLLATE NOCASE,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    IFSCCode TEXT COLLATE NOCASE,
    IsBeneficiary BIT DEFAULT 0,
    Remark TEXT COLLATE NOCASE,
    StartBalance DOUBLE
);

CREATE TABLE [BankFeeDepositDetails] (
    FeeDepositID INTEGER,
    AccountNumber TEXT COLLATE NOCASE,
    BankAddress TEXT COLLATE NOCASE,
    CashAmount DOUBLE,
    ChequeAmount DOUBLE,
    ChequeBounceDate DATETIME,
    ChequeBounceRemark TEXT COLLATE NOCASE,
    DepositBankId INTEGER,
    DepositDate DATETIME,
    DepositSlipImg BLOB,
    DepositSlipImgPath TEXT COLLATE NOCASE,
    InstID INTEGER,
    Remark TEXT COLLATE NOCASE,
    Status TEXT COLLATE NOCASE
);

CREATE TABLE [Batch] (
    nBatchID INTEGER,
    BatchName TEXT COLLATE NOCASE,
    nCourseId INTEGER,
    nInstructorId INTEGER,
    sBatchTime DATETIME
);

CREATE TABLE [BouncedChequeHistory] (
    BouncedChequeId INTEGER PRIMARY KEY AUTOINCREMENT,
    Amount DOUBLE,
    BankAddress TEXT COLLATE NOCASE,
    BankName TEXT COLLATE NOCASE,
    BouncedChequeDate DATETIME,
    BouncedChequeRemark TEXT COLLATE NOCASE,
    ChequeDate DATETIME,
    ChequeNo TEXT COLLATE NOCASE,
    DepositedBankId INTEGER,
    DepositedDate DATETIME,
    DepositSlipImgPath TEXT COLLATE NOCASE,
    InstId INTEGER,
    PaymentType TEXT COLLATE NOCASE,
    ProvReceipt TEXT COLLATE NOCASE,
    ReceiptNo TEXT COLLATE NOCASE,
    Remark TEXT COLLATE NOCASE,
    SessionId INTEGER,
    StudId INTEGER
);

CREATE TABLE [Branch] (
    BranchId INTEGER PRIMARY KEY AUTOINCREMENT,
    BranchName TEXT COLLATE NOCASE
);

CREATE TABLE [BusDetails] (
    BusId INTEGER PRIMARY KEY AUTOINCREMENT,
    BusCapacity TEXT COLLATE NOCASE,
    BusMake TEXT COLLATE NOCASE,
    BusNo TEXT COLLATE NOCASE,
    BusRTO TEXT COLLATE NOCASE,
    Conductor TEXT COLLATE NOCASE,
    ConductorPhone TEXT COLLATE NOCASE,
    Driver TEXT COLLATE NOCASE,
    DriverPhone TEXT COLLATE NOCASE,
    InsuranceExpiry DATETIME,
    InsurancePolicy TEXT COLLATE NOCASE,
    SessionId INTEGER,
    Vendor TEXT COLLATE NOCASE,
    VendorAddress TEXT COLLATE NOCASE,
    VendorPhone TEXT COLLATE NOCASE,
    Password1 TEXT COLLATE NOCASE,
    UserName TEXT COLLATE NOCASE
);

CREATE TABLE [BusRoute] (
    BusId INTEGER,
    Description TEXT COLLATE NOCASE,
    Sequence INTEGER,
    StopID INTEGER
);

CREATE TABLE [BusStops] (
    StopId INTEGER PRIMARY KEY AUTOINCREMENT,
    Description TEXT COLLATE NOCASE,
    SessionId INTEGER,
    StopName TEXT COLLATE NOCASE
);

CREATE TABLE [BusStudent] (
    AssignId INTEGER PRIMARY KEY AUTOINCREMENT,
    BusId INTEGER,
    ChargePerMonth INTEGER,
    ChargePerSession TEXT COLLATE NOCASE,
    OtherFeesId INTEGER,
    SessionId INTEGER,
    StopId INTEGER,
    StudId INTEGER
);

CREATE TABLE [CCE_Attendance] (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    AttendDaysI DOUBLE,
    AttendDaysII DOUBLE,
    AttendDaysIII DOUBLE,
    SectionId INTEGER,
    SessionId INTEGER,
    StudId INTEGER,
    WorkingDaysI DOUBLE,
    WorkingDaysII DOUBLE,
    WorkingDaysIII DOUBLE
);

CREATE TABLE [CCE_CoScholastic] (
    AVGMarks DOUBLE,
    DI_Id INTEGER,
    Grade TEXT COLLATE NOCASE,
    Marks DOUBLE,
    OnReports TEXT COLLATE NOCASE,
    Scholastic_Id INTEGER,
    SectionId INTEGER,
    SessionId INTEGER,
    StudId INTEGER
);

CREATE TABLE [CCE_HealthStatus] (
    BloodGroup TEXT COLLATE NOCASE,
    Height TEXT COLLATE NOCASE,
    OralHygine TEXT COLLATE NOCASE,
    SectionId INTEGER,
    SessionId INTEGER,
    SpecificAilment TEXT COLLATE NOCASE,
    StudId INTEGER,
    Teeth TEXT COLLATE NOCASE,
    Vision_L TEXT COLLATE NOCASE,
    Vision_R TEXT COLLATE NOCASE,
    Weight TEXT COLLATE NOCASE
);

CREATE TABLE [CCE_SelfAwareness] (
    Goals TEXT COLLATE NOCASE,
    Interest_Hobbies TEXT COLLATE NOCASE,
    Responsibilities_Achievements TEXT COLLATE NOCASE,
    SectionId INTEGER,
    SessionId INTEGER,
    Strength TEXT COLLATE NOCASE,
    StudId INTEGER
);

CREATE TABLE [Class] (
    ClassId INTEGER,
    ClassGroupId INTEGER,
    Name TEXT COLLATE NOCASE,
    SortingOrder INTEGER
);

CREATE TABLE [Class_Details] (
    Class_D_Id INTEGER,
    ClassId INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    MaxSubjects INTEGER,
    SessionId INTEGER
);

CREATE TABLE [Class_Section] (
    SectionID INTEGER,
    BatchName TEXT COLLATE NOCASE,
    ClassId INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    InstructorId INTEGER,
    nBatchID INTEGER,
    nInstructorID INTEGER,
    Remarks TEXT COLLATE NOCASE,
    RoomNo TEXT COLLATE NOCASE,
    sBatchTime DATETIME,
    SectionName TEXT COLLATE NOCASE,
    SectionTime TEXT COLLATE NOCASE,
    SessionId INTEGER,
    StudentCapacity INTEGER
);

CREATE TABLE [ClassFees] (
    ClassFeeID INTEGER,
    ClassID INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    Duration TEXT COLLATE NOCASE,
    DurationType TEXT COLLATE NOCASE,
    FeeAmount DOUBLE,
    FeeCategoryID INTEGER,
    FeesType TEXT COLLATE NOCASE,
    SessionId INTEGER
);

CREATE TABLE [ClassGroup] (
    ClassGroupID INTEGER PRIMARY KEY AUTOINCREMENT,
    ClassGroupType TEXT COLLATE NOCASE
);

CREATE TABLE [ClassWisePaymentDistrinbution] (
    ClassID INTEGER,
    Discount DOUBLE,
    InstId INTEGER,
    LateFee DOUBLE,
    PaidAmount DOUBLE,
    Remaining DOUBLE,
    RemainingAmount DOUBLE,
    TaxAmount DOUBLE
);

CREATE TABLE [Club_Activity] (
    ActivityId INTEGER,
    ActivityDate DATETIME,
    ActivityName TEXT COLLATE NOCASE,
    ClubId INTEGER,
    Description TEXT COLLATE NOCASE
);

CREATE TABLE [Clubs] (
    ClubId INTEGER,
    Adviser1 TEXT COLLATE NOCASE,
    Adviser2 TEXT COLLATE NOCASE,
    Adviser3 TEXT COLLATE NOCASE,
    AsstLeaderId INTEGER,
    ClubName TEXT COLLATE NOCASE,
    ContactNoA1 TEXT COLLATE NOCASE,
    ContactNoA2 TEXT COLLATE NOCASE,
    ContactNoA3 TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    DOLU DATETIME,
    EstdDate DATETIME,
    Events TEXT COLLATE NOCASE,
    FunderName TEXT COLLATE NOCASE,
    LeaderID INTEGER,
    SessionId INTEGER,
    UserId INTEGER
);

CREATE TABLE [ClubStudent] (
    CS_Id INTEGER,
    ClubId INTEGER,
    StudId INTEGER
);

CREATE TABLE [CollegeDetails] (
    nColID INTEGER,
    ColName TEXT COLLATE NOCASE
);

CREATE TABLE [Configuration] (
    InstituteName TEXT COLLATE NOCASE,
    address TEXT COLLATE NOCASE,
    Phone TEXT COLLATE NOCASE,
    logo BLOB,
    logoimg BLOB,
    Tax DOUBLE,
    financialYear TEXT COLLATE NOCASE,
    CurrentReceiptNo INTEGER,
    CurrentVoucherNo INTEGER,
    DateFormat TEXT COLLATE NOCASE,
    AS_StartMonth INTEGER,
    CurrencyName TEXT COLLATE NOCASE,
    FractionalUnit TEXT COLLATE NOCASE,
    SchoolSubName TEXT COLLATE NOCASE,
    CashInHand DOUBLE,
    deleteStudent BIT DEFAULT 0,
    deleteCourse BIT DEFAULT 0,
    WorkingDays_I INTEGER,
    WorkingDays_II INTEGER,
    WorkingDays_III INTEGER,
    CalendarWorkingDays INTEGER,
    SetBackUpReminder BIT DEFAULT 0,
    BackUpReminder INTEGER,
    BckRemSetDate DATETIME,
    StudentBirthdayReminder BIT DEFAULT 0,
    StaffBirthdayReminder BIT DEFAULT 0,
    PreAdmissionFollowupReminder BIT DEFAULT 0,
    DuePaymentReminder BIT DEFAULT 0,
    IsDuplicateReceiptNo BIT DEFAULT 0,
    IsUpper BIT DEFAULT 0,
    IsGenerateBarcode BIT DEFAULT 0,
    IsMandatoryFields BIT DEFAULT 0,
    IsRoundOff BIT DEFAULT 0,
    Default_Curriculum INTEGER,
    Default_Medium INTEGER,
    Default_FeeCategory INTEGER,
    SmsMode TEXT COLLATE NOCASE,
    SmsString TEXT COLLATE NOCASE,
    SmsUserID TEXT COLLATE NOCASE,
    SmsPassword TEXT COLLATE NOCASE,
    SmsSender TEXT COLLATE NOCASE,
    ComPort INTEGER,
    BaudRate INTEGER,
    EmailServer TEXT COLLATE NOCASE,
    EmailPortNo INTEGER,
    EmailUserID TEXT COLLATE NOCASE,
    EmailPassword TEXT COLLATE NOCASE,
    SSL BIT DEFAULT 0,
    SetMonthDueReminder BIT DEFAULT 0,
    MonthDueReminder INTEGER,
    LastMDRDate DATETIME,
    SetOtherDueReminder BIT DEFAULT 0,
    OtherDueReminder INTEGER,
    LastOFDRDate DATETIME,
    AutoBackupPath TEXT COLLATE NOCASE,
    CBSCLogo BLOB,
    CBSELogoN BLOB,
    icardfrontimg BLOB,
    ICardimg BLOB,
    IsImagesFolder BIT DEFAULT 0,
    LIC TEXT COLLATE NOCASE,
    psignimg BLOB,
    WatermarkImg BLOB,
    FontFamilyName TEXT COLLATE NOCASE,
    WebServiceURL TEXT COLLATE NOCASE,
    PF DOUBLE,
    ESIC DOUBLE,
    MobileExpenses DOUBLE
);

CREATE TABLE [CoScholastic_Direct] (
    CoScholastic_Area INTEGER,
    MaxMarks DOUBLE,
    SectionId INTEGER,
    SessionId INTEGER,
    StudId INTEGER,
    TermI_Grade TEXT COLLATE NOCASE,
    TermI_Marks DOUBLE,
    TermII_Grade TEXT COLLATE NOCASE,
    TermII_Marks DOUBLE
);

CREATE TABLE [Course] (
    CourseId INTEGER,
    Name TEXT COLLATE NOCASE
);

CREATE TABLE [CurriculumFollowed] (
    CurriculumId INTEGER PRIMARY KEY AUTOINCREMENT,
    Curriculum TEXT COLLATE NOCASE
);

CREATE TABLE [DeleteDetails] (
    DataSync BIT DEFAULT 0,
    DeleteId INTEGER,
    DeleteType TEXT COLLATE NOCASE,
    DOLU DATETIME,
    SessionId INTEGER
);

CREATE TABLE [Document_Type] (
    Doc_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Doc_Type TEXT COLLATE NOCASE,
    Status INTEGER
);

CREATE TABLE [DS_ItemStock] (
    ItemId INTEGER,
    Description TEXT COLLATE NOCASE,
    DOLU DATETIME,
    ItemStock TEXT COLLATE NOCASE,
    TotalQty DOUBLE,
    TotalValue DOUBLE,
    UserId INTEGER
);

CREATE TABLE [DS_RoomManagement] (
    RoomId INTEGER,
    Description TEXT COLLATE NOCASE,
    DOLU DATETIME,
    Floor TEXT COLLATE NOCASE,
    RoomNo TEXT COLLATE NOCASE,
    UserId INTEGER
);

CREATE TABLE [Events] (
    EventId INTEGER PRIMARY KEY AUTOINCREMENT,
    Coordinator TEXT COLLATE NOCASE,
    CoordinatorPhone TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    EventName TEXT COLLATE NOCASE,
    FromDate DATETIME,
    FromTime DATETIME,
    Location TEXT COLLATE NOCASE,
    sessionid INTEGER,
    Todate DATETIME,
    ToTime DATETIME
);

CREATE TABLE [EventStudent] (
    EventId INTEGER,
    studid INTEGER
);

CREATE TABLE [ExamTimeTable_M] (
    ETT_Id INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    ExamDate DATETIME,
    ExamId INTEGER,
    MediumId INTEGER,
    SessionId INTEGER,
    Shift TEXT COLLATE NOCASE,
    TestType TEXT COLLATE NOCASE,
    UserId INTEGER
);

CREATE TABLE [ExamTimeTable_T] (
    ETT_D_Id INTEGER,
    ETT_Id INTEGER,
    SubjectId INTEGER
);

CREATE TABLE [ExamType] (
    ExamId INTEGER,
    DataSync BIT DEFAULT 0,
    DisplayName TEXT COLLATE NOCASE,
    DOLU DATETIME,
    ExamType TEXT COLLATE NOCASE,
    Sequence INTEGER
);

CREATE TABLE [Expenses] (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Amount DOUBLE,
    BankId INTEGER,
    BankName TEXT COLLATE NOCASE,
    CBFNo TEXT COLLATE NOCASE,
    ChequeDate DATETIME,
    ChequeNo TEXT COLLATE NOCASE,
    ExpenseDate DATETIME,
    ExpenseTypeID INTEGER,
    PaidTo TEXT COLLATE NOCASE,
    PayeeName TEXT COLLATE NOCASE,
    PayMode TEXT COLLATE NOCASE,
    ReceiptNo TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    UserID INTEGER,
    VNo TEXT COLLATE NOCASE
);

CREATE TABLE [ExpenseTypes] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type TEXT COLLATE NOCASE
);

CREATE TABLE [FeeCategory] (
    FeeCategoryID INTEGER PRIMARY KEY AUTOINCREMENT,
    FeeCategoryType TEXT COLLATE NOCASE,
    Status INTEGER
);

CREATE TABLE [FingerPrintMachine] (
    MachineID INTEGER PRIMARY KEY AUTOINCREMENT,
    MachineIP TEXT COLLATE NOCASE,
    MachinePort TEXT COLLATE NOCASE,
    Passwd TEXT COLLATE NOCASE,
    ConnectType INTEGER,
    MachineName TEXT COLLATE NOCASE
);

CREATE TABLE [FollowupDetails] (
    CallId INTEGER PRIMARY KEY AUTOINCREMENT,
    CallBackDateTime DATETIME,
    CallDate DATETIME,
    CalledBy INTEGER,
    Remarks TEXT COLLATE NOCASE,
    Remind BIT DEFAULT 0,
    Status INTEGER,
    StudID INTEGER,
    Interested BIT DEFAULT 0
);

CREATE TABLE [FollowupStatus] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Productive BIT DEFAULT 0,
    Status TEXT COLLATE NOCASE
);

CREATE TABLE [Grade] (
    GradeId INTEGER PRIMARY KEY AUTOINCREMENT,
    GradeName TEXT COLLATE NOCASE,
    percentfrom DOUBLE,
    percentto DOUBLE,
    Sequence INTEGER,
    SessionId INTEGER
);

CREATE TABLE [HealthInformation] (
    HealthId INTEGER,
    BloodGroup TEXT COLLATE NOCASE,
    SessionId INTEGER,
    StudId INTEGER,
    Height TEXT COLLATE NOCASE,
    Weight TEXT COLLATE NOCASE,
    SightPower TEXT COLLATE NOCASE,
    Handicap BIT DEFAULT 0,
    O1_VisualBlindness BIT DEFAULT 0,
    O1_VisualLowVision BIT DEFAULT 0,
    O1_Hearing BIT DEFAULT 0,
    O1_Speech BIT DEFAULT 0,
    O1_Locomotor BIT DEFAULT 0,
    O1_MentalRetardation BIT DEFAULT 0,
    O1_CerebralPalsy BIT DEFAULT 0,
    O1_LearningDisabilities BIT DEFAULT 0,
    O1_Autism BIT DEFAULT 0,
    O1_MultipleDisabilities BIT DEFAULT 0,
    O1_Orthopedic BIT DEFAULT 0,
    O1_Others BIT DEFAULT 0,
    O2_BrailleBooks BIT DEFAULT 0,
    O2_BrailleKit BIT DEFAULT 0,
    O2_LowVisionKit BIT DEFAULT 0,
    O2_HearingAid BIT DEFAULT 0,
    O2_Braces BIT DEFAULT 0,
    O2_Crutches BIT DEFAULT 0,
    O2_WheelChair BIT DEFAULT 0,
    O2_TriCycle BIT DEFAULT 0,
    O2_Caliper BIT DEFAULT 0,
    O2_Others BIT DEFAULT 0,
    Allergy TEXT COLLATE NOCASE,
    Heart TEXT COLLATE NOCASE,
    Ear TEXT COLLATE NOCASE,
    Kidney TEXT COLLATE NOCASE,
    Stomach TEXT COLLATE NOCASE,
    TB TEXT COLLATE NOCASE,
    Jaundice TEXT COLLATE NOCASE,
    Sickline TEXT COLLATE NOCASE,
    BP TEXT COLLATE NOCASE,
    Sugar TEXT COLLATE NOCASE,
    TreatmentOthers TEXT COLLATE NOCASE,
    IronTablet DATETIME,
    TT DATETIME,
    AlbendazoleTab DATETIME,
    VitATab DATETIME,
    ViralAntibiotics DATETIME,
    AnyOtherTablets DATETIME,
    AnyOtherAntibiotics DATETIME
);

CREATE TABLE [Holidays] (
    Fromdate DATETIME,
    Remark TEXT COLLATE NOCASE,
    SessionId INTEGER,
    Todate DATETIME
);

CREATE TABLE [Hostel_Details] (
    HostelId INTEGER PRIMARY KEY AUTOINCREMENT,
    HostelName TEXT COLLATE NOCASE,
    HostelNo TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    Address TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    State TEXT COLLATE NOCASE,
    Pincode TEXT COLLATE NOCASE,
    ContactNo TEXT COLLATE NOCASE,
    WardenId INTEGER,
    TotalRooms INTEGER,
    DistanceFromSchool TEXT COLLATE NOCASE,
    DistanceFromAirport TEXT COLLATE NOCASE,
    DistanceFromBus TEXT COLLATE NOCASE,
    DistanceFromRailway TEXT COLLATE NOCASE,
    Photo BLOB,
    Mess BIT DEFAULT 0,
    AC BIT DEFAULT 0,
    TV BIT DEFAULT 0,
    AttachedBathrooms BIT DEFAULT 0,
    CleaningServices BIT DEFAULT 0,
    Gym BIT DEFAULT 0,
    Library BIT DEFAULT 0,
    AirCooler BIT DEFAULT 0,
    Internet BIT DEFAULT 0,
    Cooking BIT DEFAULT 0,
    Bus BIT DEFAULT 0
);

CREATE TABLE [Hostel_Register] (
    RegisterId INTEGER PRIMARY KEY AUTOINCREMENT,
    ChargePerMonth INTEGER,
    ChargePerSession TEXT COLLATE NOCASE,
    DiscontinueDate DATETIME,
    DiscontinueReason TEXT COLLATE NOCASE,
    EndDate DATETIME,
    HostelId INTEGER,
    RegId INTEGER,
    RegistrationNo TEXT COLLATE NOCASE,
    RegType INTEGER,
    RoomId INTEGER,
    StartDate DATETIME,
    Status INTEGER,
    UserId INTEGER
);

CREATE TABLE [Hostel_RoomDetails] (
    RoomId INTEGER PRIMARY KEY AUTOINCREMENT,
    Capacity INTEGER,
    HostelId INTEGER,
    RoomNo TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    AC BIT DEFAULT 0,
    TV BIT DEFAULT 0,
    AttachedBathrooms BIT DEFAULT 0,
    AirCooler BIT DEFAULT 0,
    Internet BIT DEFAULT 0,
    Cooking BIT DEFAULT 0
);

CREATE TABLE [House] (
    HouseId INTEGER PRIMARY KEY AUTOINCREMENT,
    House TEXT COLLATE NOCASE
);

CREATE TABLE [Incomes] (
    IncomeId INTEGER,
    Amount DOUBLE,
    BankAddress TEXT COLLATE NOCASE,
    BankName TEXT COLLATE NOCASE,
    CBFNo TEXT COLLATE NOCASE,
    Cheque INTEGER,
    ChequeDate DATETIME,
    ChequeNo TEXT COLLATE NOCASE,
    DOLU DATETIME,
    IncomeTypeId INTEGER,
    IsDepositToBank BIT DEFAULT 0,
    PayDate DATETIME,
    Paymode TEXT COLLATE NOCASE,
    ProvReceipt TEXT COLLATE NOCASE,
    ReceiptNo TEXT COLLATE NOCASE,
    ReceivedBy TEXT COLLATE NOCASE,
    ReferenceNo TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    SessionId INTEGER,
    UserId INTEGER
);

CREATE TABLE [IncomeTypes] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Type TEXT COLLATE NOCASE
);

CREATE TABLE [InstallmentDetails] (
    InstId INTEGER,
    BankAddress TEXT COLLATE NOCASE,
    BankName TEXT COLLATE NOCASE,
    ByCheque BIT DEFAULT 0,
    ChequeDate DATETIME,
    ChequeNo TEXT COLLATE NOCASE,
    CurrentInstallment BIT DEFAULT 0,
    DataSync BIT DEFAULT 0,
    Discount DOUBLE,
    DNCF BIT DEFAULT 0,
    DOLU DATETIME,
    InstallmentAmount DOUBLE,
    InstallmentDate DATETIME,
    InstallmentNo INTEGER,
    IsOnlinePayment BIT DEFAULT 0,
    IsRoundOff BIT DEFAULT 0,
    LateFee DOUBLE,
    OrderId TEXT COLLATE NOCASE,
    OutstandingPaid DOUBLE,
    PayDate DATETIME,
    PayId INTEGER,
    PayMode TEXT COLLATE NOCASE,
    provReceipt TEXT COLLATE NOCASE,
    ReceiptNo TEXT COLLATE NOCASE,
    ReferenceNo TEXT COLLATE NOCASE,
    Remaining DOUBLE,
    Remark TEXT COLLATE NOCASE,
    RoundOff DOUBLE,
    SessionId INTEGER,
    StudID INTEGER,
    StudPay DOUBLE,
    taxAmount DOUBLE,
    taxpercent DOUBLE,
    UserId INTEGER,
    InstalmentNo INTEGER
);

CREATE TABLE [InstituteMapping] (
    InstituteMappingId INTEGER PRIMARY KEY AUTOINCREMENT,
    AutoDataSyncMinutes INTEGER,
    IsSendCredentialSMS BIT DEFAULT 0,
    IsSendOnlineMessages BIT DEFAULT 0,
    ReferenceNo TEXT COLLATE NOCASE,
    URL TEXT COLLATE NOCASE,
    Password TEXT COLLATE NOCASE,
    LastDataSyncDate DATETIME
);

CREATE TABLE [TallyIntegration] (
    TallyIntegrationId INTEGER PRIMARY KEY AUTOINCREMENT,
    MasterType TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    ReferenceId INTEGER,
    SyncAction INTEGER,
    VoucherDate DATETIME,
    LedgerName TEXT COLLATE NOCASE,
    Narration TEXT COLLATE NOCASE,
    IsSynced BIT DEFAULT 0,
    DOLU DATETIME
);

CREATE TABLE [IssueMaterial] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    Details TEXT COLLATE NOCASE,
    Name TEXT COLLATE NOCASE,
    Quantity INTEGER
);

CREATE TABLE [L_Books] (
    Book_Id INTEGER,
    B_Author TEXT COLLATE NOCASE,
    B_Code TEXT COLLATE NOCASE,
    B_ISBN TEXT COLLATE NOCASE,
    B_NoOfCopy INTEGER,
    B_Price TEXT COLLATE NOCASE,
    B_PubDate DATETIME,
    B_Publisher TEXT COLLATE NOCASE,
    B_PurDate DATETIME,
    B_ShelfLocation TEXT COLLATE NOCASE,
    B_Title TEXT COLLATE NOCASE,
    B_Type INTEGER,
    B_Vendor TEXT COLLATE NOCASE,
    Barcode TEXT COLLATE NOCASE,
    BarcodePath TEXT COLLATE NOCASE,
    Cat_Id INTEGER,
    Description TEXT COLLATE NOCASE,
    Status INTEGER DEFAULT 0,
    SubCat_Id INTEGER
);

CREATE TABLE [L_Category] (
    Cat_Id INTEGER,
    Category TEXT COLLATE NOCASE,
    Description TEXT COLLATE NOCASE,
    Status INTEGER DEFAULT 0
);

CREATE TABLE [L_IssueBooks] (
    Issue_Id INTEGER,
    DueDate DATETIME,
    Id INTEGER,
    IssueDate DATETIME,
    NoOfDays INTEGER,
    Remarks TEXT COLLATE NOCASE,
    Type_Ib INTEGER,
    UserId INTEGER
);

CREATE TABLE [L_ReturnBooks] (
    Return_Id INTEGER,
    ConditionOfBooks TEXT COLLATE NOCASE,
    Id INTEGER,
    ReturnDate DATETIME,
    Type_RB INTEGER,
    UserId INTEGER
);

CREATE TABLE [L_SubCategory] (
    SubCat_Id INTEGER,
    Cat_Id INTEGER,
    Description TEXT COLLATE NOCASE,
    Status INTEGER DEFAULT 0,
    SubCategory TEXT COLLATE NOCASE
);

CREATE TABLE [L_Transaction] (
    B_Return BIT DEFAULT 0,
    Book_Id INTEGER,
    Issue_Id INTEGER,
    Return_Id INTEGER DEFAULT 0
);

CREATE TABLE [LateFees] (
    LateFeeId INTEGER PRIMARY KEY AUTOINCREMENT,
    GracePeriod INTEGER,
    MonthlyDueDay INTEGER,
    OneTimeLateFee DOUBLE,
    PerDayLateFee DOUBLE,
    SessionId INTEGER
);

CREATE TABLE [Medium] (
    MediumId INTEGER PRIMARY KEY AUTOINCREMENT,
    Medium TEXT COLLATE NOCASE
);

CREATE TABLE [MessageTemplate] (
    TemplateId INTEGER PRIMARY KEY AUTOINCREMENT,
    MsgSubject TEXT COLLATE NOCASE,
    MsgText TEXT COLLATE NOCASE,
    MsgType TEXT COLLATE NOCASE,
    TemplateType TEXT COLLATE NOCASE
);

CREATE TABLE [Module_Master] (
    Module_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Module TEXT COLLATE NOCASE,
    Name TEXT COLLATE NOCASE,
    Status INTEGER
);

CREATE TABLE [NoticeTemplate] (
    TemplateId INTEGER,
    DOLU DATETIME,
    NoticeBody TEXT COLLATE NOCASE,
    NoticeFooter TEXT COLLATE NOCASE,
    NoticeHeader TEXT COLLATE NOCASE,
    TemplateName TEXT COLLATE NOCASE,
    UserId INTEGER
);

CREATE TABLE [OptionalFees] (
    FeesId INTEGER PRIMARY KEY AUTOINCREMENT,
    Amount DOUBLE,
    Discription TEXT COLLATE NOCASE,
    DisplayName TEXT COLLATE NOCASE,
    FeeCategory TEXT COLLATE NOCASE,
    FeeFrequency TEXT COLLATE NOCASE,
    IsClassId INTEGER,
    IsRequired BIT DEFAULT 0,
    ExcludedMonthsIds TEXT COLLATE NOCASE
);

CREATE TABLE [OptionalFeesClass] (
    ClassId INTEGER,
    FeesId INTEGER
);

CREATE TABLE [P_StudentTest_CS] (
    P_StudentTest_CS_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DOLU DATETIME,
    PP_DetailsId INTEGER,
    SectionId INTEGER,
    SessionId INTEGER,
    StudId INTEGER,
    TermI TEXT COLLATE NOCASE,
    TermI_Short TEXT COLLATE NOCASE,
    TermII TEXT COLLATE NOCASE,
    TermII_Short TEXT COLLATE NOCASE
);

CREATE TABLE [P_StudentTest_S] (
    P_StudentTest_S_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    A1 TEXT COLLATE NOCASE,
    A1_G TEXT COLLATE NOCASE,
    A2 TEXT COLLATE NOCASE,
    A2_G TEXT COLLATE NOCASE,
    A3 TEXT COLLATE NOCASE,
    A3_G TEXT COLLATE NOCASE,
    A4 TEXT COLLATE NOCASE,
    A4_G TEXT COLLATE NOCASE,
    A5 TEXT COLLATE NOCASE,
    A5_G TEXT COLLATE NOCASE,
    A6 TEXT COLLATE NOCASE,
    A6_G TEXT COLLATE NOCASE,
    DOLU DATETIME,
    SectionId INTEGER,
    SessionId INTEGER,
    SText TEXT COLLATE NOCASE,
    StudId INTEGER,
    SubjectId INTEGER,
    TextId INTEGER
);

CREATE TABLE [ParentDetails] (
    DataSync BIT DEFAULT 0,
    F_FName TEXT COLLATE NOCASE,
    F_LName TEXT COLLATE NOCASE,
    F_MName TEXT COLLATE NOCASE,
    F_PhotoPath TEXT COLLATE NOCASE,
    FMob TEXT COLLATE NOCASE,
    M_FName TEXT COLLATE NOCASE,
    M_LName TEXT COLLATE NOCASE,
    M_MName TEXT COLLATE NOCASE,
    M_PhotoPath TEXT COLLATE NOCASE,
    ParentId INTEGER,
    ParentNo TEXT COLLATE NOCASE,
    FEmail TEXT COLLATE NOCASE,
    MMob TEXT COLLATE NOCASE
);

CREATE TABLE [PaymentDetails] (
    PayID INTEGER,
    Active INTEGER,
    ClassFee DOUBLE,
    ClassId INTEGER,
    Completed BIT DEFAULT 0,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    Fees DOUBLE,
    MultipleCourseIds INTEGER,
    NoOfInst INTEGER,
    PaymentMode INTEGER DEFAULT 0,
    RemainingAmount DOUBLE,
    Remark TEXT COLLATE NOCASE,
    SectionId INTEGER,
    SessionId INTEGER,
    StudId INTEGER,
    TaxAmount DOUBLE,
    BatchId INTEGER,
    CourseFee DOUBLE,
    CourseId INTEGER
);

CREATE TABLE [PaymentTypeWise_Fixed] (
    TrainerSalID INTEGER,
    TrainerID INTEGER,
    Months INTEGER,
    Years INTEGER,
    PaybleAmt INTEGER,
    AdvSalary DOUBLE,
    AbsentDed TEXT COLLATE NOCASE,
    PT TEXT COLLATE NOCASE,
    PF DOUBLE,
    ESIC DOUBLE,
    MobileExp DOUBLE,
    NetTotal DOUBLE,
    AbsentDays INTEGER,
    PayId INTEGER,
    ExtraBonus TEXT COLLATE NOCASE,
    ExtraDeduction DOUBLE,
    Remark TEXT COLLATE NOCASE,
    PayId_Advance DOUBLE,
    BasicSalary DOUBLE,
    HRA TEXT COLLATE NOCASE,
    CCA TEXT COLLATE NOCASE,
    Conveyance TEXT COLLATE NOCASE,
    SpecialAllowance DOUBLE,
    PF_Per DOUBLE,
    ESIC_Per DOUBLE
);

CREATE TABLE [PP_Category] (
    PP_CategoryId INTEGER PRIMARY KEY AUTOINCREMENT,
    Category TEXT COLLATE NOCASE,
    IsSymbol BIT DEFAULT 0,
    Status INTEGER,
    Type INTEGER
);

CREATE TABLE [PP_Details] (
    PP_DetailsId INTEGER PRIMARY KEY AUTOINCREMENT,
    PP_CategoryId INTEGER,
    PP_Text TEXT COLLATE NOCASE
);

CREATE TABLE [PP_StudentTest] (
    PP_StudentTestId INTEGER PRIMARY KEY AUTOINCREMENT,
    DOLU DATETIME,
    PP_DetailsId INTEGER,
    SectionId INTEGER,
    SessionId INTEGER,
    StudId INTEGER,
    TermI TEXT COLLATE NOCASE,
    TermI_Short TEXT COLLATE NOCASE,
    TermII TEXT COLLATE NOCASE,
    TermII_Short TEXT COLLATE NOCASE
);

CREATE TABLE [ProfessionalTax] (
    ptID INTEGER PRIMARY KEY AUTOINCREMENT,
    EndAmount DOUBLE,
    PTPerMonth INTEGER,
    StartAmount DOUBLE
);

CREATE TABLE [Refund] (
    RefundId INTEGER,
    BankAddress TEXT COLLATE NOCASE,
    BankId INTEGER,
    BankName TEXT COLLATE NOCASE,
    ByCheque BIT DEFAULT 0,
    ChequeDate DATETIME,
    ChequeNo TEXT COLLATE NOCASE,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    PayMode TEXT COLLATE NOCASE,
    ProvReceipt TEXT COLLATE NOCASE,
    ReceiptNo TEXT COLLATE NOCASE,
    ReferenceNo TEXT COLLATE NOCASE,
    RefundAmount DOUBLE,
    RefundDate DATETIME,
    Remarks TEXT COLLATE NOCASE,
    SessionId INTEGER,
    StudId INTEGER,
    UserId INTEGER
);

CREATE TABLE [Religion] (
    ReligionId INTEGER,
    Religion TEXT COLLATE NOCASE
);

CREATE TABLE [Role_Assign] (
    Role_Assign_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    IsAdd BIT DEFAULT 0,
    IsDelete BIT DEFAULT 0,
    IsEdit BIT DEFAULT 0,
    IsModule BIT DEFAULT 0,
    IsPrint BIT DEFAULT 0,
    IsView BIT DEFAULT 0,
    Module_Id INTEGER,
    Role_Id INTEGER,
    Status INTEGER DEFAULT 0
);

CREATE TABLE [Role_Master] (
    Role_Id INTEGER,
    DuePaymentReminder BIT DEFAULT 0,
    PreAdmissionFollowupReminder BIT DEFAULT 0,
    Predefined INTEGER DEFAULT 0,
    Role TEXT COLLATE NOCASE,
    SetBackUpReminder BIT DEFAULT 0,
    SetMonthDueReminder BIT DEFAULT 0,
    SetOtherDueReminder BIT DEFAULT 0,
    StaffBirthdayReminder BIT DEFAULT 0,
    Status INTEGER DEFAULT 0,
    StudentBirthdayReminder BIT DEFAULT 0,
    UserId INTEGER
);

CREATE TABLE [ScholarshipDetails] (
    ScholarshipId INTEGER,
    Amount DOUBLE,
    DateSD DATETIME,
    DOLU DATETIME,
    Remarks TEXT COLLATE NOCASE,
    SessionId INTEGER,
    StudId INTEGER,
    UserId INTEGER
);

CREATE TABLE [ScholarshipMonths] (
    MonthId INTEGER,
    ScholarshipId INTEGER,
    MonthName TEXT COLLATE NOCASE
);

CREATE TABLE [Scholastic_Category] (
    Scholastic_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DI_Category TEXT COLLATE NOCASE,
    DI_Code TEXT COLLATE NOCASE,
    DI_SubCategory TEXT COLLATE NOCASE,
    Status INTEGER
);

CREATE TABLE [Scholastic_Details] (
    DI_ID INTEGER PRIMARY KEY AUTOINCREMENT,
    DI_Text TEXT COLLATE NOCASE,
    Scholastic_Id INTEGER
);

CREATE TABLE [SchoolDetails] (
    SchoolId INTEGER,
    SchoolName TEXT COLLATE NOCASE
);

CREATE TABLE [SchoolDiarySections] (
    SDSectionId INTEGER PRIMARY KEY AUTOINCREMENT,
    SDSection TEXT COLLATE NOCASE
);

CREATE TABLE [Sessions] (
    SessionId INTEGER PRIMARY KEY AUTOINCREMENT,
    Sessions TEXT COLLATE NOCASE
);

CREATE TABLE [SmsLog] (
    SmsId INTEGER,
    ContactNo TEXT COLLATE NOCASE,
    RecipientType INTEGER,
    Sms TEXT COLLATE NOCASE,
    SmsdateTime DATETIME,
    SmsMode TEXT COLLATE NOCASE,
    SmsType TEXT COLLATE NOCASE,
    StudId INTEGER
);

CREATE TABLE [SMSServerSetting] (
    SMSServerId INTEGER PRIMARY KEY AUTOINCREMENT,
    BaudRate INTEGER,
    ComPort INTEGER,
    IsDefault BIT DEFAULT 0,
    SmsPassword TEXT COLLATE NOCASE,
    SmsSender TEXT COLLATE NOCASE,
    SmsString TEXT COLLATE NOCASE,
    SmsUserID TEXT COLLATE NOCASE,
    SMSServerType TEXT COLLATE NOCASE
);

CREATE TABLE [StaffEducation] (
    EducationId INTEGER,
    EducationName TEXT COLLATE NOCASE
);

-- The item issue reports read the staff member's id as column [1] of select *.
CREATE TABLE [StaffIssuedMaterials] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    TrainerID INTEGER,
    IssueBy INTEGER,
    IssueDate DATETIME,
    IssueQuantity INTEGER,
    MaterialID INTEGER,
    Remarks TEXT COLLATE NOCASE,
    SessionId INTEGER
);

CREATE TABLE [StaffPaymentTable] (
    PayId INTEGER,
    Balance DOUBLE,
    BankAddress TEXT COLLATE NOCASE,
    BankId INTEGER,
    BankName TEXT COLLATE NOCASE,
    Cheque INTEGER,
    ChequeDate DATETIME,
    ChequeNo TEXT COLLATE NOCASE,
    DeductAmount DOUBLE,
    DOLU DATETIME,
    IsAdvance BIT DEFAULT 0,
    IsRoundOff BIT DEFAULT 0,
    NetPayment DOUBLE,
    PaymentDate DATETIME,
    PayMode TEXT COLLATE NOCASE,
    ReceiptNo TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    RoundOff DOUBLE,
    SessionId INTEGER,
    TDS INTEGER,
    TotalAmount DOUBLE,
    TrainerID INTEGER,
    UserId INTEGER
);

CREATE TABLE [StudentAttendance] (
    StudAttendId INTEGER PRIMARY KEY AUTOINCREMENT,
    AttendId INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    InTime DATETIME,
    IsPresent BIT DEFAULT 0,
    OutTime DATETIME,
    SessionId INTEGER,
    Status INTEGER,
    StudId INTEGER
);

CREATE TABLE [StudentBatch] (
    nBatchId INTEGER,
    nStudentId INTEGER
);

CREATE TABLE [StudentCategory] (
    CategoryId INTEGER,
    CategoryName TEXT COLLATE NOCASE
);

CREATE TABLE [StudentClass] (
    ClassFeeID INTEGER,
    ClassId INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    FeeCategoryID INTEGER,
    SessionId INTEGER,
    StudID INTEGER,
    StartMonth INTEGER
);

CREATE TABLE [StudentCourse] (
    CourseId INTEGER,
    StudId INTEGER
);

CREATE TABLE [StudentEnquiryClass] (
    ClassId INTEGER,
    FeeCategoryId INTEGER,
    SessionId INTEGER,
    StudId INTEGER
);

CREATE TABLE [StudentEnquirySubject] (
    SessionId INTEGER,
    StudId INTEGER,
    SubjectId INTEGER
);

-- The item issue reports read the student's id as column [1] of select *.
CREATE TABLE [StudentIssuedMaterials] (
    ID INTEGER PRIMARY KEY AUTOINCREMENT,
    StudID INTEGER,
    IssueBy INTEGER,
    IssueDate DATETIME,
    IssueQuantity INTEGER,
    MaterialID INTEGER,
    Remarks TEXT COLLATE NOCASE,
    SessionId INTEGER,
    TrainerID INTEGER
);

CREATE TABLE [StudentReg] (
    StudId INTEGER,
    AadharCardNo TEXT COLLATE NOCASE,
    ACHolder TEXT COLLATE NOCASE,
    ACNo TEXT COLLATE NOCASE,
    Address TEXT COLLATE NOCASE,
    AttendanceId INTEGER,
    Barcode TEXT COLLATE NOCASE,
    BarcodePath TEXT COLLATE NOCASE,
    BirthPlace TEXT COLLATE NOCASE,
    BPLNo TEXT COLLATE NOCASE,
    BranchId INTEGER,
    Caste TEXT COLLATE NOCASE,
    Category TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    Conduct TEXT COLLATE NOCASE,
    Contact TEXT COLLATE NOCASE,
    Country TEXT COLLATE NOCASE,
    CurrentAddress TEXT COLLATE NOCASE,
    CurriculumId INTEGER,
    DataSync BIT DEFAULT 0,
    District TEXT COLLATE NOCASE,
    DOB DATETIME,
    DOLU DATETIME,
    EmailID TEXT COLLATE NOCASE,
    F_FName TEXT COLLATE NOCASE,
    F_LName TEXT COLLATE NOCASE,
    F_MName TEXT COLLATE NOCASE,
    FatherPhoto BLOB,
    FeeCategoryID INTEGER,
    FMob TEXT COLLATE NOCASE,
    FName TEXT COLLATE NOCASE,
    Gender INTEGER,
    GuardianMobile TEXT COLLATE NOCASE,
    GuardianName TEXT COLLATE NOCASE,
    Handicap BIT DEFAULT 0,
    HearFrom TEXT COLLATE NOCASE,
    Home TEXT COLLATE NOCASE,
    Hostel BIT DEFAULT 0,
    HostelName TEXT COLLATE NOCASE,
    HostelServicesPayment BIT DEFAULT 0,
    HouseId INTEGER,
    IFSCCode TEXT COLLATE NOCASE,
    JoinDate DATETIME,
    LastClass TEXT COLLATE NOCASE,
    LeavingDt TEXT COLLATE NOCASE,
    LeavingReason TEXT COLLATE NOCASE,
    LeavingRemark TEXT COLLATE NOCASE,
    LName TEXT COLLATE NOCASE,
    M_FName TEXT COLLATE NOCASE,
    M_LName TEXT COLLATE NOCASE,
    M_MName TEXT COLLATE NOCASE,
    MediumId INTEGER,
    Minority BIT DEFAULT 0,
    MMob TEXT COLLATE NOCASE,
    MName TEXT COLLATE NOCASE,
    MotherPhoto BLOB,
    MotherTongue TEXT COLLATE NOCASE,
    Nationality TEXT COLLATE NOCASE,
    Onlychild BIT DEFAULT 0,
    ParentId INTEGER DEFAULT 0,
    PhotoPath TEXT COLLATE NOCASE,
    Picture TEXT COLLATE NOCASE,
    Pincode TEXT COLLATE NOCASE,
    PreAdmDate DATETIME,
    Progress TEXT COLLATE NOCASE,
    Reference TEXT COLLATE NOCASE,
    Reg INTEGER,
    RegistrationNumber TEXT COLLATE NOCASE,
    Religion TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    RTE BIT DEFAULT 0,
    SchoolID INTEGER,
    SessionId INTEGER,
    SSSMID TEXT COLLATE NOCASE,
    State TEXT COLLATE NOCASE,
    StatusDate DATETIME,
    StudNo TEXT COLLATE NOCASE,
    StudStatus INTEGER,
    SubCaste TEXT COLLATE NOCASE,
    TCDate DATETIME,
    TCNo TEXT COLLATE NOCASE,
    Tehsil TEXT COLLATE NOCASE,
    WardenMobile TEXT COLLATE NOCASE,
    WardenName TEXT COLLATE NOCASE,
    WithdrwClas TEXT COLLATE NOCASE,
    WithParents BIT DEFAULT 0,
    Class TEXT COLLATE NOCASE,
    CollegeId INTEGER,
    Semester TEXT COLLATE NOCASE,
    Stream TEXT COLLATE NOCASE,
    FamilyId TEXT COLLATE NOCASE
);

CREATE TABLE [StudentSection] (
    Allotment_Date DATETIME,
    BoardRegNo TEXT COLLATE NOCASE,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    HallTicketNo TEXT COLLATE NOCASE,
    RollNo TEXT COLLATE NOCASE,
    SectionId INTEGER,
    SessionId INTEGER,
    Status INTEGER DEFAULT 0,
    StudID INTEGER
);

CREATE TABLE [StudentsMonthFees] (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Amount DOUBLE,
    ClassId INTEGER,
    Discount DOUBLE,
    InstId INTEGER,
    LateFee DOUBLE,
    MonthId INTEGER,
    payDate DATETIME,
    PayId INTEGER,
    PayYear INTEGER,
    Remaining DOUBLE,
    SessionId INTEGER,
    StudID INTEGER,
    TaxAmount DOUBLE,
    MonthName TEXT COLLATE NOCASE
);

CREATE TABLE [StudentsOtherFees] (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    Amount DOUBLE,
    ClassId INTEGER,
    Discount DOUBLE,
    InstId INTEGER,
    MonthId INTEGER,
    OtherFeesId INTEGER,
    PayDate DATETIME,
    PayId INTEGER,
    PayYear INTEGER,
    SessionId INTEGER,
    StudId INTEGER,
    TaxAmount DOUBLE,
    MonthName TEXT COLLATE NOCASE
);

CREATE TABLE [StudentSpecific] (
    OtherFeeID INTEGER,
    OtherFees DOUBLE,
    StartMonth INTEGER,
    StudId INTEGER
);

CREATE TABLE [StudentSubject] (
    CourseId INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    SessionId INTEGER,
    StudId INTEGER,
    SubjectId INTEGER
);

CREATE TABLE [StudentTest] (
    StudTestId INTEGER PRIMARY KEY AUTOINCREMENT,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    Grade TEXT COLLATE NOCASE,
    HallTicketNo TEXT COLLATE NOCASE,
    MarksObtained DOUBLE,
    SessionId INTEGER,
    Status INTEGER,
    StudAbsent BIT DEFAULT 0,
    StudID INTEGER,
    TestId INTEGER
);

CREATE TABLE [StudFeeDetails] (
    StudFeeID INTEGER,
    StudId INTEGER,
    CourseFee DOUBLE,
    Tax DOUBLE,
    TotalAmt DOUBLE,
    OtherFees DOUBLE
);

CREATE TABLE [Subject] (
    SubjectId INTEGER,
    ClassId INTEGER,
    GroupId INTEGER,
    IsAbsentStudent TEXT COLLATE NOCASE,
    IsCommon BIT DEFAULT 0,
    IsGradeSubject BIT DEFAULT 0,
    IsOptional BIT DEFAULT 0,
    IsSequantialPeriod BIT DEFAULT 0,
    Name TEXT COLLATE NOCASE,
    NoOfPeriods INTEGER,
    SubCode TEXT COLLATE NOCASE
);

CREATE TABLE [SubjectCourse] (
    CourseId INTEGER,
    Course INTEGER,
    Duration TEXT COLLATE NOCASE,
    Fees DOUBLE,
    Name TEXT COLLATE NOCASE
);

CREATE TABLE [SubjectGroup] (
    GroupID INTEGER PRIMARY KEY AUTOINCREMENT,
    GroupName TEXT COLLATE NOCASE
);

CREATE TABLE [SubjectWisePaymentDistrinbution] (
    InstId INTEGER,
    SubjectId INTEGER,
    RemainingAmount DOUBLE,
    PaidAmount DOUBLE,
    Discount DOUBLE
);

CREATE TABLE [Syllabus] (
    ChapterId INTEGER PRIMARY KEY AUTOINCREMENT,
    Chapter TEXT COLLATE NOCASE,
    ClassId INTEGER,
    SessionId INTEGER,
    SubjectId INTEGER
);

CREATE TABLE [SyllabusTopic] (
    TopicId INTEGER PRIMARY KEY AUTOINCREMENT,
    ChapterId INTEGER,
    Topic TEXT COLLATE NOCASE
);

CREATE TABLE [TermConfig] (
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    ExcludedMonthsIds TEXT COLLATE NOCASE,
    IsTerm BIT DEFAULT 0,
    NoOfTerms INTEGER,
    SessionId INTEGER
);

CREATE TABLE [Tests] (
    TestID INTEGER,
    BatchID INTEGER,
    ByApplication INTEGER,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME,
    ExamId INTEGER,
    MaximumMarks DOUBLE,
    MaxMarks DOUBLE,
    MinMarks DOUBLE,
    SectionId INTEGER,
    SessionId INTEGER,
    SubjectId INTEGER,
    TestDate DATETIME,
    TestName TEXT COLLATE NOCASE,
    TestType TEXT COLLATE NOCASE
);

CREATE TABLE [Trainer_Subjects] (
    Id INTEGER PRIMARY KEY AUTOINCREMENT,
    SubjectId INTEGER,
    TrainerId INTEGER
);

CREATE TABLE [TrainerAttendanceDuration] (
    TrainerID INTEGER,
    BatchID INTEGER,
    AttendanceDate DATETIME,
    Duration DOUBLE
);

CREATE TABLE [TrainerAttendanceMaster] (
    TAttendanceID INTEGER,
    AttendanceDate DATETIME
);

CREATE TABLE [TrainerAttendanceTime] (
    AttendanceDate DATETIME,
    InTime DATETIME,
    OutTime DATETIME,
    staffid INTEGER,
    tAttendanceID INTEGER,
    TrainerId INTEGER
);

CREATE TABLE [TrainerAttendanceTransaction] (
    tAttendanceID INTEGER,
    trainerID INTEGER,
    Duration DOUBLE,
    Present BIT DEFAULT 0,
    AttendanceDate DATETIME
);

CREATE TABLE [TrainerDetails] (
    TrainerID INTEGER,
    F_Name TEXT COLLATE NOCASE,
    M_Name TEXT COLLATE NOCASE,
    L_Name TEXT COLLATE NOCASE,
    EMail TEXT COLLATE NOCASE,
    Address TEXT COLLATE NOCASE,
    City TEXT COLLATE NOCASE,
    Contact TEXT COLLATE NOCASE,
    DOJ DATETIME,
    Qualification TEXT COLLATE NOCASE,
    Experience TEXT COLLATE NOCASE,
    LastEmp TEXT COLLATE NOCASE,
    TrainerPic BLOB,
    Teaching BIT DEFAULT 0,
    Status INTEGER DEFAULT 1,
    RegistrationNo TEXT COLLATE NOCASE,
    DOB DATETIME,
    Category TEXT COLLATE NOCASE,
    AttendanceId INTEGER,
    TrainerAlternateContact TEXT COLLATE NOCASE,
    Gender INTEGER,
    MaritalStatus INTEGER,
    SpouseName TEXT COLLATE NOCASE,
    SpouseContact TEXT COLLATE NOCASE,
    F_FName TEXT COLLATE NOCASE,
    F_MName TEXT COLLATE NOCASE,
    F_LName TEXT COLLATE NOCASE,
    FatherContact TEXT COLLATE NOCASE,
    Designation TEXT COLLATE NOCASE,
    Department TEXT COLLATE NOCASE,
    BloodGroup TEXT COLLATE NOCASE,
    AadharCardNo TEXT COLLATE NOCASE,
    PanNo TEXT COLLATE NOCASE,
    MarriageDate DATETIME,
    ACNo TEXT COLLATE NOCASE,
    IFSCCode TEXT COLLATE NOCASE,
    NameOfBank TEXT COLLATE NOCASE,
    BankBranch TEXT COLLATE NOCASE,
    PFNo TEXT COLLATE NOCASE,
    UANNo TEXT COLLATE NOCASE,
    BPLCardNo TEXT COLLATE NOCASE,
    VoterIdNo TEXT COLLATE NOCASE,
    DrivingLicenceNo TEXT COLLATE NOCASE,
    Hobbies TEXT COLLATE NOCASE,
    Barcode BLOB,
    BarcodePath TEXT COLLATE NOCASE,
    PhotoPath TEXT COLLATE NOCASE,
    SalaryType TEXT COLLATE NOCASE,
    DataSync BIT DEFAULT 0,
    DOLU DATETIME
);

CREATE TABLE [TrainerFixedSalary] (
    tSalSetupID INTEGER PRIMARY KEY AUTOINCREMENT,
    trainerid INTEGER,
    basicsalary DOUBLE,
    HRA DOUBLE,
    CCA DOUBLE,
    Conveyance DOUBLE,
    splAllowance DOUBLE,
    TotalPayment DOUBLE,
    IsGrossSalary BIT DEFAULT 0,
    IsPFApplicable BIT DEFAULT 0
);

CREATE TABLE [ttblank] (
    TTB_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    ClassId INTEGER,
    Days INTEGER
);

CREATE TABLE [ttblank_slots] (
    TTB_S_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    EndTime DATETIME,
    IsBreak INTEGER,
    StartTime DATETIME,
    TTB_Id INTEGER
);

CREATE TABLE [TTDays] (
    Days INTEGER,
    Periods INTEGER,
    SessionId INTEGER,
    StartDay INTEGER
);

CREATE TABLE [TTDetails] (
    TTD_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    TTM_Id INTEGER,
    SectionId INTEGER,
    Periods INTEGER,
    Flag TEXT COLLATE NOCASE,
    TrainerId INTEGER,
    SubjectId INTEGER
);

CREATE TABLE [TTMaster] (
    TTM_Id INTEGER PRIMARY KEY AUTOINCREMENT,
    DefaultSet BIT DEFAULT 0,
    SessionId INTEGER,
    VersionName TEXT COLLATE NOCASE
);

CREATE TABLE [TTRecess] (
    Minutes INTEGER,
    RecessAfter INTEGER,
    RecessName TEXT COLLATE NOCASE,
    SessionId INTEGER,
    SrNo INTEGER
);

CREATE TABLE [TTTrainerUnavailability] (
    DayOff BIT DEFAULT 0,
    Days INTEGER,
    Period TEXT COLLATE NOCASE,
    SessionId INTEGER,
    TrainerId INTEGER
);

CREATE TABLE [UserLogs] (
    LogId INTEGER,
    LogIn DATETIME,
    LogOut DATETIME,
    RoleId INTEGER,
    SMSVersion TEXT COLLATE NOCASE,
    UserId INTEGER,
    SessionId INTEGER
);

CREATE TABLE [Users] (
    UserID INTEGER,
    UserName TEXT COLLATE NOCASE,
    Password1 TEXT COLLATE NOCASE,
    admin BIT DEFAULT 0,
    Role_Id INTEGER
);

CREATE TABLE [VisitorDetails] (
    VisitorId INTEGER PRIMARY KEY AUTOINCREMENT,
    Address TEXT COLLATE NOCASE,
    ContactNo TEXT COLLATE NOCASE,
    InDateTime DATETIME,
    OutDateTime DATETIME,
    RegId INTEGER,
    RegType INTEGER,
    Remarks TEXT COLLATE NOCASE,
    UserId INTEGER,
    VisitingPurpose TEXT COLLATE NOCASE,
    VisitorName TEXT COLLATE NOCASE
);

CREATE TABLE [Withdrawal_Deposit] (
    WD_Id INTEGER,
    BankId INTEGER,
    ChequeNo TEXT COLLATE NOCASE,
    DOLU DATETIME,
    ReceiptNo TEXT COLLATE NOCASE,
    Remarks TEXT COLLATE NOCASE,
    SessionId INTEGER,
    UserId INTEGER,
    WD_Amount DOUBLE,
    WD_Date DATETIME,
    WD_Mode TEXT COLLATE NOCASE,
    WD_Type INTEGER
);

CREATE TABLE [WorkingDays] (
    ClassId INTEGER,
    SessionId INTEGER,
    WorkingDays_I INTEGER,
    WorkingDays_II INTEGER,
    WorkingDays_III INTEGER
);

-- Saved queries of the Access database, worked out from their callers
-- (frmrptClassWisePaymentReceived, frmrptPaymentRecieved_Outstanding, frmrptSectionWiseOutstandingMSG).
-- One row per installment; PaymentType is 'Monthly' for monthly fee plans (PaymentMode 2),
-- 'OtherFee' for receipts that only pay other fees (PayId 0, no fee plan, as frmPayment.ChequeProcessing reads them),
-- otherwise 'Installment', whatever other fees it also takes. Months is filled in by the callers.
CREATE VIEW V_Payment AS
SELECT id.StudID AS StudID, id.PayId AS PayID, id.InstId AS InstId,
    (sr.FName || ' ' || IFNULL(sr.MName, '') || ' ' || IFNULL(sr.LName, '')) AS StudName,
    sr.RegistrationNumber AS RegNo, sr.Contact AS Contact, sr.StudStatus AS StudStatus,
    id.StudPay AS StudPay, id.InstallmentNo AS InstNo, id.InstallmentAmount AS InstAmt, id.InstallmentDate AS InstDate,
    id.ReceiptNo AS ReceiptNo, id.provReceipt AS provReceipt, id.PayDate AS PayDate, id.taxAmount AS taxAmount,
    id.Discount AS Discount, id.ByCheque AS ByCheque, id.ChequeNo AS ChequeNo, id.BankName AS BankName,
    id.ChequeDate AS ChequeDate, id.PayMode AS PayMode, id.Remark AS Remark_Inst, id.SessionId AS SessionId,
    CASE WHEN pd.PaymentMode = 2 THEN 'Monthly'
         WHEN id.PayId = 0 THEN 'OtherFee'
         ELSE 'Installment' END AS PaymentType,
    pd.RemainingAmount AS RemainingAmount, pd.Remark AS Remark,
    ss.RollNo AS RollNo, cs.SectionID AS SectionID, cs.SectionName AS SectionName,
    cs.ClassId AS ClassId, c.Name AS ClassName, fc.FeeCategoryType AS FeeCategoryType,
    CAST('' AS TEXT) AS Months
FROM InstallmentDetails id
    INNER JOIN StudentReg sr ON sr.StudId = id.StudID
    LEFT JOIN PaymentDetails pd ON pd.PayID = id.PayId
    LEFT JOIN StudentSection ss ON ss.StudID = id.StudID AND ss.SessionId = id.SessionId AND ss.Status = 0
    LEFT JOIN Class_Section cs ON cs.SectionID = ss.SectionId
    LEFT JOIN Class c ON c.ClassId = cs.ClassId
    LEFT JOIN StudentClass sc ON sc.StudID = id.StudID AND sc.SessionId = id.SessionId AND sc.ClassId = cs.ClassId
    LEFT JOIN FeeCategory fc ON fc.FeeCategoryID = sc.FeeCategoryID;

-- Callers: frmrptAttendance, frmStudentAdmission.DetailsReport. One row per student per attendance day.
CREATE VIEW V_StudentAttendance AS
SELECT sa.StudId AS StudId,
    (sr.FName || ' ' || IFNULL(sr.MName, '') || ' ' || IFNULL(sr.LName, '')) AS StudentName,
    sr.RegistrationNumber AS RegistrationNumber, ss.RollNo AS RollNo,
    a.SectionId AS SectionId, cs.SectionName AS SectionName, a.SessionId AS SessionId, a.AttendDate AS AttendDate,
    CASE WHEN sa.IsPresent <> 0 THEN 1 ELSE 0 END AS Present,
    CASE WHEN sa.IsPresent <> 0 THEN 0 ELSE 1 END AS Absent
FROM StudentAttendance sa
    INNER JOIN Attendance a ON a.AttendId = sa.AttendId
    INNER JOIN StudentReg sr ON sr.StudId = sa.StudId
    LEFT JOIN Class_Section cs ON cs.SectionID = a.SectionId
    LEFT JOIN StudentSection ss ON ss.StudID = sa.StudId AND ss.SectionId = a.SectionId AND ss.SessionId = a.SessionId;

-- Callers: frmTest.HallTickets, frmrptTestResult, frmrptTestMaxMinMarks, frmCBSE_CCE.ReportWorkers, frmCBSE_R_Card.ReportAndDirect.
-- One row per student mark; IsFailed is 1 when a present student scored below the test's MinMarks.
CREATE VIEW V_Test AS
SELECT st.StudID AS studid,
    (sr.FName || ' ' || IFNULL(sr.MName, '') || ' ' || IFNULL(sr.LName, '')) AS StudName,
    sr.RegistrationNumber AS RegNo, sr.StudStatus AS StudStatus, ss.RollNo AS RollNo,
    t.TestID AS TestID, t.ExamId AS ExamId, et.ExamType AS ExamType, t.TestType AS TestType, t.TestDate AS TestDate,
    t.SectionId AS SectionId, cs.SectionName AS SectionName, cs.ClassId AS ClassId, t.SessionId AS SessionId,
    t.SubjectId AS SubjectId, s.Name AS subject, s.IsGradeSubject AS IsGradeSubject,
    t.MaxMarks AS MaxMarks, t.MinMarks AS MinMarks, st.MarksObtained AS MarksObtained, st.Grade AS Grade,
    st.StudAbsent AS StudAbsent, st.Status AS Status,
    CASE WHEN IFNULL(st.StudAbsent, 0) = 0 AND IFNULL(st.MarksObtained, 0) < IFNULL(t.MinMarks, 0) THEN 1 ELSE 0 END AS IsFailed
FROM StudentTest st
    INNER JOIN Tests t ON t.TestID = st.TestId
    INNER JOIN StudentReg sr ON sr.StudId = st.StudID
    LEFT JOIN Subject s ON s.SubjectId = t.SubjectId
    LEFT JOIN ExamType et ON et.ExamId = t.ExamId
    LEFT JOIN Class_Section cs ON cs.SectionID = t.SectionId
    LEFT JOIN StudentSection ss ON ss.StudID = st.StudID AND ss.SectionId = t.SectionId AND ss.SessionId = t.SessionId;

-- Rows a fresh install needs.
-- Administrator: user name admin, password admin (Password1 holds PasswordEncrypt.encrypt("admin")).
INSERT INTO Role_Master (Role_Id, Role, Predefined, Status, UserId, SetBackUpReminder, StudentBirthdayReminder, StaffBirthdayReminder,
    PreAdmissionFollowupReminder, DuePaymentReminder, SetMonthDueReminder, SetOtherDueReminder)
VALUES (1, 'Admin', -1, 0, 1, 0, 0, 0, 0, 0, 0, 0);
INSERT INTO Users (UserID, UserName, Password1, admin, Role_Id) VALUES (1, 'admin', 'tosjg', -1, 1);

-- The screens whose rights a role is given (the Module_Id each screen passes to getSettings.UserPermission).
-- Module is the group; the payment and attendance reports look for Student/Staff with Name Payment or Attendance.
-- The administrator needs no Role_Assign rows: getSettings skips the checks for an admin user.
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (1, 'Tests', 'Tests and Marks', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (2, 'Student', 'Pre-Admission Enquiry', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (3, 'Student', 'Admission', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (4, 'Fees', 'Outstanding Fees', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (5, 'Student', 'Payment', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (9, 'Classes', 'Classes and Subjects', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (11, 'Staff', 'Registration', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (15, 'Staff', 'Attendance', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (16, 'Student', 'Sections', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (17, 'Student', 'Section', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (18, 'Staff', 'Setup Salary', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (19, 'Campus', 'Issue Items', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (20, 'Staff', 'Pay Sal', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (23, 'Administration', 'Settings', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (25, 'Administration', 'User Management', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (27, 'Reports', 'Library', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (28, 'Tests', 'CBSE CCE', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (30, 'Student', 'Promote', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (32, 'Reports', 'Transportation', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (33, 'Reports', 'Events and Clubs', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (34, 'Campus', 'Library', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (35, 'Campus', 'Hostel', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (36, 'Campus', 'Visitors', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (37, 'Fees', 'Bank Deposits', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (38, 'Tests', 'CBSE Report Card', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (39, 'Campus', 'Transportation', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (41, 'Campus', 'Dead Stock', 0);
INSERT INTO Module_Master (Module_Id, Module, Name, Status) VALUES (47, 'Reports', 'Certificates', 0);

-- The academic session of the day the database is made (sessions start in April, AS_StartMonth 4);
-- the login lists it as the first entry after "Select".
INSERT INTO Sessions (SessionId, Sessions)
SELECT 1, CASE WHEN CAST(strftime('%m', 'now', 'localtime') AS INTEGER) >= 4
    THEN strftime('%Y', 'now', 'localtime') || '-' || (CAST(strftime('%Y', 'now', 'localtime') AS INTEGER) + 1)
    ELSE (CAST(strftime('%Y', 'now', 'localtime') AS INTEGER) - 1) || '-' || strftime('%Y', 'now', 'localtime') END;

-- The single settings row. Some columns are read by position (5 Tax, 6 financialYear,
-- 7 CurrentReceiptNo, 15/16 delete flags, 22 backup reminder days, 23 last backup date, 49, 52).
INSERT INTO Configuration (InstituteName, address, Phone, Tax, financialYear, CurrentReceiptNo, CurrentVoucherNo, DateFormat,
    AS_StartMonth, CurrencyName, FractionalUnit, SchoolSubName, CashInHand, deleteStudent, deleteCourse,
    WorkingDays_I, WorkingDays_II, WorkingDays_III, CalendarWorkingDays, SetBackUpReminder, BackUpReminder, BckRemSetDate,
    StudentBirthdayReminder, StaffBirthdayReminder, PreAdmissionFollowupReminder, DuePaymentReminder,
    IsDuplicateReceiptNo, IsUpper, IsGenerateBarcode, IsMandatoryFields, IsRoundOff,
    SetMonthDueReminder, MonthDueReminder, LastMDRDate, SetOtherDueReminder, OtherDueReminder, LastOFDRDate,
    AutoBackupPath, IsImagesFolder, LIC, WebServiceURL, PF, ESIC, MobileExpenses, SSL, SmsString, EmailServer, EmailPortNo, ComPort, BaudRate)
SELECT '', '', '', 0, Sessions, 1, 1, 'dd/MM/yyyy',
    4, 'Rupees', 'Paise', '', 0, 0, 0,
    0, 0, 0, 0, 0, 7, strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime'),
    0, 0, 0, 0,
    0, 0, 0, 0, 0,
    0, 0, strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime'), 0, 0, strftime('%Y-%m-%d %H:%M:%S', 'now', 'localtime'),
    '', 0, '', '', 0, 0, 0, 0,
    'http://127.0.0.1:9080/sms?user=[userid]&password=[password]&sender=[senderid]&mobile=[mobile]&message=[message]', '127.0.0.1', 2525, 1, 9600
FROM Sessions WHERE SessionId = 1;
