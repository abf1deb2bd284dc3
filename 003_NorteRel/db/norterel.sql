-- The local database of NorteRel (attached from %AppData%\norterel\<DbName>.mdf): every table
-- and column that the code of the three parts reads or writes on the local connection, the
-- stored procedures it calls, and the single settings row. Setup's media carries it as
-- data\db\norterel<grade>.mdf.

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
    isRegistered bit DEFAULT 0,
    profileStatus nchar(1) DEFAULT '1',
    datee nvarchar(10),
    timee nvarchar(8)
);

CREATE TABLE setting (
    sound nchar(1) DEFAULT '1',
    lastOfflineId int DEFAULT 0,
    lastcommand int DEFAULT 0,
    softwareVersian nvarchar(20),
    status nchar(1) DEFAULT 'o'
);
INSERT INTO setting (sound, lastOfflineId, lastcommand, softwareVersian, status) VALUES ('1', 0, 0, '', 'o');

CREATE TABLE profilePicture (
    imagename nvarchar(100) PRIMARY KEY,
    imageself ntext
);
-- The avatars that the media's database offers (blank placeholders, base64 as the table keeps them).
INSERT INTO profilePicture (imagename, imageself) VALUES ('avatar1', 'iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAYAAABXAvmHAAAAQklEQVR42u3PMQ0AAAgDsPn3OC1ggZekRwU0beezCAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAhcLSJNR+GCqdIpAAAAAElFTkSuQmCC');
INSERT INTO profilePicture (imagename, imageself) VALUES ('avatar2', 'iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAYAAABXAvmHAAAAQklEQVR42u3PMQ0AAAgDsPn3OC1ggZekRwU0beezCAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAhcLSJNR+GCqdIpAAAAAElFTkSuQmCC');
INSERT INTO profilePicture (imagename, imageself) VALUES ('avatar3', 'iVBORw0KGgoAAAANSUhEUgAAADAAAAAwCAYAAABXAvmHAAAAQklEQVR42u3PMQ0AAAgDsPn3OC1ggZekRwU0beezCAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAgICAhcLSJNR+GCqdIpAAAAAElFTkSuQmCC');

CREATE TABLE book (
    id_book nvarchar(50) PRIMARY KEY,
    name nvarchar(100),
    nameEnglish nvarchar(50),
    paye nvarchar(2),
    NeedLicense bit DEFAULT 1,
    inExam bit DEFAULT 1,
    tartib int DEFAULT 0,
    timeEachTest int DEFAULT 60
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
    name nvarchar(200),
    description nvarchar(500),
    extension nvarchar(10),
    Groupingg nvarchar(50),
    indexx int DEFAULT 0,
    FileLength nvarchar(20),
    fileSize nvarchar(20),
    address nvarchar(200)
);

CREATE TABLE FlashCard (
    id_card nvarchar(50) PRIMARY KEY,
    id_lesson nvarchar(50),
    question ntext,
    answer ntext,
    hasimage nchar(1) DEFAULT '0',
    box int DEFAULT 1,
    indexinbox int DEFAULT 1,
    lastChangeDate nvarchar(10),
    lastChangeTime nvarchar(8)
);

CREATE TABLE Question (
    id_question nvarchar(50) PRIMARY KEY,
    id_part nvarchar(50),
    question ntext,
    FullAnswer ntext,
    AnswerChoise nchar(1),
    hasImage bit DEFAULT 0,
    type nchar(1),
    datee nvarchar(10),
    timee nvarchar(8),
    LineNeed int DEFAULT 1,
    dir nvarchar(50)
);

CREATE TABLE Question_AnswerImage (
    Id_Answer nvarchar(50) PRIMARY KEY,
    id_question nvarchar(50)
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
    islogin bit DEFAULT 0,
    loginTime int DEFAULT 0,
    examEnd nchar(1) DEFAULT '0',
    correct int DEFAULT 0,
    incorrect int DEFAULT 0,
    sync nchar(1) DEFAULT '0',
    participate int DEFAULT 0
);

CREATE TABLE OnlineExam_Question (
    id_question nvarchar(50),
    id_exam nvarchar(50),
    indexx int IDENTITY(1,1) PRIMARY KEY,
    studentAnswer int,
    result int,
    lastTimeModify nvarchar(8),
    iSsynch bit DEFAULT 0,
    UNIQUE (id_question, id_exam)
);

CREATE TABLE OfflineExam (
    id_offline_Exam int IDENTITY(1,1) PRIMARY KEY,
    id_book nvarchar(50),
    Question_Count int DEFAULT 0,
    Correct int DEFAULT 0,
    inCorrect int DEFAULT 0,
    datee nvarchar(10),
    timee nvarchar(8)
);

CREATE TABLE student_answer (
    indexx int IDENTITY(1,1) PRIMARY KEY,
    id_exam int,
    id_question nvarchar(50),
    studentAnswer int,
    result int,
    lastTimeModify nvarchar(8),
    iSsynch bit DEFAULT 0
);

CREATE TABLE Notification (
    id_notification int PRIMARY KEY,
    title nvarchar(200),
    context ntext,
    datee nvarchar(10),
    timee nvarchar(8),
    type nchar(1),
    hasimage nvarchar(5),
    status nchar(1) DEFAULT 'N'
);

CREATE TABLE transact (
    id_transact int PRIMARY KEY,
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
    isrun bit DEFAULT 0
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
    id_message nvarchar(50),
    id_room nvarchar(50),
    sender nvarchar(50),
    datee nvarchar(10),
    timee nvarchar(8),
    message ntext,
    imageName nvarchar(100),
    senderName nvarchar(100)
);

CREATE TABLE chat_lastmessage (
    id_room nvarchar(50) PRIMARY KEY,
    lastidsync nvarchar(50)
);

CREATE TABLE miscellaneous (
    id_mis nvarchar(50) PRIMARY KEY,
    title nvarchar(200),
    body ntext,
    datee nvarchar(10),
    filepath nvarchar(200),
    type nvarchar(20),
    paye nvarchar(2),
    FileLength nvarchar(20),
    fileSize nvarchar(20)
);

CREATE TABLE mystery (
    id_mystery nvarchar(50) PRIMARY KEY,
    question ntext,
    answer ntext,
    datee nvarchar(10),
    timee nvarchar(8),
    enableAnswer nchar(1) DEFAULT '0',
    filepath nvarchar(200)
);

CREATE TABLE mystery_answer (
    id_mystery nvarchar(50),
    Answer ntext,
    datee nvarchar(10),
    timee nvarchar(8),
    studentId nvarchar(50),
    result nchar(1) DEFAULT '0'
);
GO

-- Result: per book and answer code, the count of the exam's questions, grouped by book name.
CREATE PROCEDURE onlineResult @idExam varchar(50) AS
SELECT Book.name, COUNT(*) AS countt, OnlineExam_Question.result, Book.id_book
FROM OnlineExam_Question
    INNER JOIN Question ON OnlineExam_Question.id_question = Question.id_question
    INNER JOIN Book_Lesson_Part ON Question.id_part = Book_Lesson_Part.id_part
    INNER JOIN Book_Lesson ON Book_Lesson_Part.id_lesson = Book_Lesson.id_lesson
    INNER JOIN Book ON Book_Lesson.id_book = Book.id_book
WHERE OnlineExam_Question.id_exam = @idExam
GROUP BY Book.name, OnlineExam_Question.result, Book.id_book, Book.tartib
ORDER BY Book.tartib, Book.name
GO

-- MainPage: the exam's question count, name and total time in seconds.
CREATE PROCEDURE OnlineExamHeader @idexam varchar(50) AS
SELECT COUNT(Online_exam.id_online_Exam) AS coutQuestion, Online_exam.name, SUM(Book.timeEachTest) AS AllQ
FROM OnlineExam_Question
    INNER JOIN Online_exam ON OnlineExam_Question.id_exam = Online_exam.id_online_Exam
    INNER JOIN Question ON OnlineExam_Question.id_question = Question.id_question
    INNER JOIN Book_Lesson_Part ON Question.id_part = Book_Lesson_Part.id_part
    INNER JOIN Book_Lesson ON Book_Lesson_Part.id_lesson = Book_Lesson.id_lesson
    INNER JOIN Book ON Book_Lesson.id_book = Book.id_book
WHERE Online_exam.id_online_Exam = @idexam
GROUP BY Online_exam.name, Online_exam.id_online_Exam
GO
