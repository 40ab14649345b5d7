create table S_Student (StudentNo varchar(20) primary key, StudentName varchar(20), specname varchar(50), ClassName varchar(50), Sex varchar(4), StudentIDNo varchar(20), schoolBefore varchar(50), Phone varchar(20), Address varchar(100), QQ varchar(20), CreateDateTime varchar(20), Birthday varchar(20), score int);
create table Subject (SubJectName varchar(50), Hourse int, GradeID int, Specname varchar(50));
create table score (StudentNo varchar(20), ClassName varchar(50), SubjectName varchar(50), Score1 float, Score2 float, Score3 float);
create table Class (ClassId varchar(20) primary key, ClassName varchar(50), term varchar(20), Manager varchar(20), SpecaName varchar(50), Num int, MeMO varchar(200));
create table Scholarship (ScholarshipName varchar(50), Form varchar(50), [Level] int, Pay int, Condition varchar(200), num int);
create table scholarships (student_id varchar(20), ScholarshipName varchar(50), dateTime varchar(20));
create table Users (UserName varchar(20) primary key, UserPwd varchar(20), UserRole varchar(10));
insert into Users values('admin', 'admin', '管理员');
