-- Stand-in for the maker's remote database (catalog vira): the tables that the programs read
-- and write with source "web"/"web2", and that the web stand-in's operations use.

CREATE TABLE users (
    id nvarchar(50) PRIMARY KEY,
    codemeli nvarchar(10),
    name nvarchar(50),
    lname nvarchar(50),
    paye nvarchar(2),
    type nchar(1),
    email nvarchar(100),
    tel nvarchar(20),
    school nvarchar(100),
    city nvarchar(50),
    province nvarchar(50),
    picturename nvarchar(100),
    isRegistered bit DEFAULT 1,
    profileStatus nchar(1) DEFAULT '1',
    datee nvarchar(10),
    timee nvarchar(8),
    status nchar(1) DEFAULT '1'
);

CREATE TABLE setting (
    paye nvarchar(2) PRIMARY KEY,
    Versian nvarchar(20),
    filename nvarchar(100)
);

CREATE TABLE Command (
    id_command int IDENTITY(1,1) PRIMARY KEY,
    paye nvarchar(2),
    command ntext
);

CREATE TABLE contactus (
    id_contact nvarchar(50) PRIMARY KEY,
    subject nvarchar(200),
    bodymessage ntext,
    datee nvarchar(10),
    timee nvarchar(8),
    studentId nvarchar(50),
    status nchar(1) DEFAULT 'W',
    answer ntext,
    clientupdate nchar(1) DEFAULT '0'
);

CREATE TABLE transact (
    id_transact int IDENTITY(1,1) PRIMARY KEY,
    action nvarchar(10),
    tablee nvarchar(50),
    keyy ntext,
    valuee ntext,
    verifyCode nvarchar(9),
    datee nvarchar(10),
    timee nvarchar(8),
    hasImage nvarchar(200),
    sender nvarchar(50),
    classing nvarchar(50),
    paye nvarchar(2)
);

CREATE TABLE notification (
    id_notification int IDENTITY(1,1) PRIMARY KEY,
    title nvarchar(200),
    context ntext,
    datee nvarchar(10),
    timee nvarchar(8),
    type nchar(1),
    hasImage nvarchar(5),
    sender nvarchar(50),
    classing nvarchar(50),
    paye nvarchar(2)
);

CREATE TABLE Teacher_class (
    id_class nvarchar(50) PRIMARY KEY,
    name nvarchar(100),
    owner nvarchar(50),
    datee nvarchar(10)
);

CREATE TABLE Teacher_Class_Student (
    id_class nvarchar(50),
    id_student nvarchar(50),
    PRIMARY KEY (id_class, id_student)
);

CREATE TABLE Exercise_Teacher (
    IdExescise int IDENTITY(1,1) PRIMARY KEY,
    ClassId nvarchar(50),
    name nvarchar(200),
    tozih ntext,
    link nvarchar(200),
    filetype_Teacher nvarchar(10),
    filename_Teacher nvarchar(200),
    DeadLineDate nvarchar(10),
    datee nvarchar(10)
);

CREATE TABLE Exercise_Student (
    IdAnswer int IDENTITY(1,1) PRIMARY KEY,
    IdExescise int,
    idStudent nvarchar(50),
    answer ntext,
    teacherAnswer ntext,
    status nchar(1) DEFAULT '0',
    DateSent nvarchar(10),
    timeSent nvarchar(8),
    FileType_Student nvarchar(10),
    FileName_Student nvarchar(200)
);

CREATE TABLE chatroom (
    id_room nvarchar(50) PRIMARY KEY,
    creator nvarchar(50),
    name nvarchar(100),
    datee nvarchar(10),
    timee nvarchar(8),
    typee nchar(1)
);

CREATE TABLE Chat_student (
    studentcode nvarchar(50),
    permiss nchar(1),
    id_room nvarchar(50)
);

CREATE TABLE chat_message (
    id_message nvarchar(50) PRIMARY KEY,
    id_room nvarchar(50),
    sender nvarchar(50),
    datee nvarchar(10),
    timee nvarchar(8),
    message ntext,
    imageName nvarchar(100),
    senderName nvarchar(100)
);

CREATE TABLE chat_request (
    sender nvarchar(50),
    reciever nvarchar(50),
    datee nvarchar(10),
    timee nvarchar(8),
    message ntext,
    id_room nvarchar(50),
    status nchar(1) DEFAULT 'p'
);

CREATE TABLE mystery_answer (
    id_mystery nvarchar(50),
    Answer ntext,
    datee nvarchar(10),
    timee nvarchar(8),
    studentId nvarchar(50),
    result nchar(1) DEFAULT '0'
);

CREATE TABLE Online_exam (
    id_online_Exam nvarchar(50) PRIMARY KEY,
    name nvarchar(100),
    type nvarchar(50),
    paye nvarchar(2),
    date_exe nvarchar(10),
    time_exe nvarchar(8),
    time_end nvarchar(8),
    status nchar(1) DEFAULT '1',
    participate int DEFAULT 0
);

CREATE TABLE Online_exam_Result (
    id_exam nvarchar(50),
    id_student nvarchar(50),
    idBook nvarchar(50),
    correct int DEFAULT 0,
    incorrect int DEFAULT 0,
    noanswer int DEFAULT 0,
    nomrekham float DEFAULT 0,
    taraz int DEFAULT 0,
    TarazKol int DEFAULT 0,
    PRIMARY KEY (id_exam, id_student, idBook)
);

CREATE TABLE OnlineExam_Cups (
    id_OnlineExam nvarchar(50),
    codemeli nvarchar(50),
    cupType nchar(1),
    datee nvarchar(10),
    Taraz int DEFAULT 0
);

CREATE TABLE OnlineExam_Question (
    indexx int,
    id_student nvarchar(50),
    id_question nvarchar(50),
    id_exam nvarchar(50),
    studentAnswer int,
    result int,
    lastTimeModify nvarchar(8),
    kind nvarchar(10)
);

CREATE TABLE OfflineExam (
    id_offline_Exam int,
    id_student nvarchar(50),
    id_book nvarchar(50),
    Question_Count int DEFAULT 0,
    Correct int DEFAULT 0,
    inCorrect int DEFAULT 0,
    datee nvarchar(10),
    timee nvarchar(8)
);

CREATE TABLE ebook (
    id_ebook nvarchar(50) PRIMARY KEY,
    paye nvarchar(2),
    title nvarchar(200),
    hajm nvarchar(20),
    filename nvarchar(200)
);

CREATE TABLE miscellaneous (
    id_mis nvarchar(50) PRIMARY KEY,
    title nvarchar(200),
    body ntext,
    datee nvarchar(10),
    filePath nvarchar(200),
    type nvarchar(20),
    paye nvarchar(2),
    FileLength nvarchar(20),
    fileSize nvarchar(20)
);

CREATE TABLE Book_Lesson (
    id_lesson nvarchar(50) PRIMARY KEY,
    id_book nvarchar(50),
    name nvarchar(100),
    indexx int DEFAULT 0
);

CREATE TABLE Book_Lesson_Part (
    id_part nvarchar(50) PRIMARY KEY,
    id_lesson nvarchar(50),
    name nvarchar(100),
    indexx int DEFAULT 0
);

CREATE TABLE Teach_laboratuar (
    id_Amoozesh nvarchar(50) PRIMARY KEY,
    id_part nvarchar(50),
    type nchar(1),
    Name nvarchar(200),
    Description nvarchar(500),
    extension nvarchar(10),
    Groupingg nvarchar(50),
    indexx int DEFAULT 0,
    FileLength nvarchar(20),
    fileSize nvarchar(20),
    address nvarchar(200)
);
