-- WhiteSpeech database: the tables that ComSql, TblInit and DbAc read and write.
-- The build makes mdb/wsdb.db from this file with sqlite3 when it is missing.
-- Keys keep every list in Line and No order, also after lines and pages are renumbered.

CREATE TABLE Init (Item TEXT PRIMARY KEY, Value TEXT NOT NULL, Comment TEXT NOT NULL DEFAULT '') WITHOUT ROWID;
INSERT INTO Init (Item, Value, Comment) VALUES
    ('WsMain_FrmPosX', '0', 'メイン画面位置X'),
    ('WsMain_FrmPosY', '0', 'メイン画面位置Y'),
    ('WsMain_FrmHeight', '600', 'メイン画面高さ'),
    ('WsMain_FrmWidth', '800', 'メイン画面幅'),
    ('WsMain_DocKind', 'ENG', '表示言語 ENG/JAP/EJ/JE'),
    ('WsSet_RepeatEng', '0', '英語繰り返し'),
    ('WsSet_RepeatJap', '0', '日本語繰り返し'),
    ('WsSet_RepeatWord', '1', '単語繰り返し'),
    ('WsSet_PlayVolume', '5', '音量 0-10'),
    ('WsSet_PlaySpeed', '0', '速度 -5-5'),
    ('WsSet_AudioPath', '', '音声保存フォルダ'),
    ('WsSet_TxtImPortPath', '', '取込フォルダ'),
    ('WsSet_TxtExPortPath', '', '出力フォルダ');

CREATE TABLE Book (No INTEGER PRIMARY KEY, Title TEXT NOT NULL DEFAULT '');
CREATE TABLE Page (Book INTEGER, No INTEGER, Title TEXT NOT NULL DEFAULT '', PRIMARY KEY (Book, No)) WITHOUT ROWID;
CREATE TABLE Num (No INTEGER PRIMARY KEY);
WITH RECURSIVE n(No) AS (SELECT 1 UNION ALL SELECT No + 1 FROM n WHERE No < 200) INSERT INTO Num SELECT No FROM n;
INSERT INTO Book (No) SELECT No FROM Num WHERE No <= 20;
INSERT INTO Page (Book, No) SELECT b.No, p.No FROM Num b, Num p WHERE b.No <= 20;

CREATE TABLE Doc01 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc01 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc02 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc02 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc03 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc03 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc04 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc04 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc05 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc05 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc06 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc06 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc07 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc07 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc08 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc08 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc09 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc09 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc10 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc10 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc11 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc11 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc12 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc12 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc13 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc13 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc14 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc14 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc15 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc15 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc16 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc16 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc17 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc17 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc18 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc18 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc19 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc19 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;
CREATE TABLE Doc20 (Page INTEGER, Line INTEGER, English TEXT NOT NULL DEFAULT '', Japanese TEXT NOT NULL DEFAULT '', PRIMARY KEY (Page, Line)) WITHOUT ROWID;
INSERT INTO Doc20 (Page, Line) SELECT p.No, l.No FROM Num p, Num l WHERE l.No <= 100;

DROP TABLE Num;
