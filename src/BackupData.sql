-- Schema of BackupData.db. Columns keep this order, because the code reads them by position.
-- Build: sqlite3 BackupData.db < BackupData.sql
CREATE TABLE Server(IdServer INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Address TEXT, Username TEXT, Password TEXT);
CREATE TABLE Remote(IdRemote INTEGER PRIMARY KEY AUTOINCREMENT, Name TEXT, Port TEXT, Username TEXT, Password TEXT, Directory TEXT);
CREATE TABLE Site(IdSite INTEGER PRIMARY KEY AUTOINCREMENT, IdServer INTEGER, IdRemote INTEGER, Domen TEXT, Email TEXT, ImeKorisnika TEXT);
-- Rows 0 to 8: timer intervals in ms (timerBackup, timerSwitchaccount, timerDofullbackup) for speed 1, 2 and 3.
-- Row 9: language, row 10: speed. fStartBackup and frmConfiguration read them by index.
CREATE TABLE Settings(Promenjiva TEXT, Vrednost TEXT);
INSERT INTO Settings VALUES
  ('Backup1', '5000'), ('Switchaccount1', '5000'), ('Dofullbackup1', '5000'),
  ('Backup2', '10000'), ('Switchaccount2', '10000'), ('Dofullbackup2', '10000'),
  ('Backup3', '20000'), ('Switchaccount3', '20000'), ('Dofullbackup3', '20000'),
  ('Jezik', 'en'), ('Brzina', '1');
