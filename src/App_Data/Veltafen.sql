-- The catalogue's tables in SQLite (the store schema of Models/VeltafenModel.ssdl).
-- The start script makes App_Data/Veltafen.db from this file when that file is absent.
CREATE TABLE tblGender (GenderId int NOT NULL PRIMARY KEY, Gender nvarchar);
CREATE TABLE tblActor (ActorId INTEGER PRIMARY KEY AUTOINCREMENT, ActorName nvarchar, Sex int, DOB datetime, Bio nvarchar);
CREATE TABLE tblProducer (ProducerId INTEGER PRIMARY KEY AUTOINCREMENT, ProducerName nvarchar, Sex int, DOB datetime, Bio nvarchar);
CREATE TABLE tblMovieImage (ImageId INTEGER PRIMARY KEY AUTOINCREMENT, FileName nvarchar, Filpath nvarchar);
CREATE TABLE tblMovie (MovieId INTEGER PRIMARY KEY AUTOINCREMENT, Name nvarchar, YearOfRelase datetime, Plot nvarchar, ProducerId int, ImageId int);
CREATE TABLE tblMovieActor (Id INTEGER PRIMARY KEY AUTOINCREMENT, MovieId int, ActorId int);
-- The ids that the AddActor and AddProducer forms post.
INSERT INTO tblGender (GenderId, Gender) VALUES (1, 'Male'), (2, 'Female');
