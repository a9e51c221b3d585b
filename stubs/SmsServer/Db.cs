// Stands in for the SMS platform's web services: the SQLite store, created with the shipped data
// on the first start.
using System;
using System.Data;
using System.IO;
using System.ServiceModel;
using Mono.Data.Sqlite;

namespace SmsServer
{
    static class Db
    {
        static SqliteConnection cn;

        const string Schema = @"
create table Member(ID INTEGER PRIMARY KEY, UserName TEXT, Pass TEXT, FatherID INTEGER, Price DOUBLE, TestNum INTEGER, QM TEXT);
insert into Member values(5,'demo','demo123',1,0,0,'');
create table Pending(ID INTEGER PRIMARY KEY, UserID INTEGER, ReceNumber TEXT, Content TEXT, SendTime DATETIME, CreateTime DATETIME, SendType INTEGER, Sign INTEGER);
create table Record(ID INTEGER PRIMARY KEY, UserID INTEGER, Lot INTEGER, ReceNumber TEXT, Content TEXT, SendTime DATETIME, SendType BOOLEAN, Sign INTEGER);
create table MsgKind(ID INTEGER PRIMARY KEY, FatherID INTEGER, Name TEXT, MemberID INTEGER);
insert into MsgKind values(1,0,'节日祝福',0),(2,1,'春节',0),(3,1,'中秋',0),(4,0,'商务问候',0),(5,4,'会议通知',0);
create table Msg(ID INTEGER PRIMARY KEY, FatherId INTEGER, Content TEXT, MemberID INTEGER, CreateTime DATETIME);
insert into Msg(FatherId,Content,MemberID,CreateTime) values
(2,'新春快乐，万事如意！',0,'2024-01-01 08:00:00'),(2,'恭贺新禧，阖家幸福！',0,'2024-01-01 08:01:00'),(2,'祝您春节愉快，龙马精神！',0,'2024-01-01 08:02:00'),
(3,'中秋快乐，花好月圆！',0,'2024-01-01 08:03:00'),(3,'月圆人团圆，祝您中秋安康！',0,'2024-01-01 08:04:00'),(3,'但愿人长久，千里共婵娟。',0,'2024-01-01 08:05:00'),
(5,'定于明天上午9点召开例会，请准时参加。',0,'2024-01-01 08:06:00'),(5,'会议改至下午3点，地点不变。',0,'2024-01-01 08:07:00'),(5,'请于本周五前提交会议材料。',0,'2024-01-01 08:08:00');
create table Reply(ID INTEGER PRIMARY KEY, BackTime DATETIME, TelNum TEXT, Content TEXT, Delete_State INTEGER, UserID INTEGER);
create table Keyword(Word TEXT);
insert into Keyword values('发票'),('代开'),('赌博');";

        public static void Open(string path)
        {
            bool fresh = !File.Exists(path);
            cn = new SqliteConnection("Data Source=" + path);
            cn.Open();
            if (fresh) Execute(Schema);
        }

        // Values go in as @p0, @p1, ...
        static SqliteCommand Cmd(string sql, object[] p)
        {
            var c = new SqliteCommand(sql, cn);
            for (int i = 0; i < p.Length; i++) c.Parameters.AddWithValue("@p" + i, p[i]);
            return c;
        }

        public static DataSet Query(string sql, params object[] p)
        {
            var ds = new DataSet();
            lock (cn) new SqliteDataAdapter(Cmd(sql, p)).Fill(ds);
            return ds;
        }

        public static object Scalar(string sql, params object[] p) { lock (cn) return Cmd(sql, p).ExecuteScalar(); }

        public static int Execute(string sql, params object[] p) { lock (cn) return Cmd(sql, p).ExecuteNonQuery(); }

        public static int Int(string sql, params object[] p) { return Convert.ToInt32(Scalar(sql, p)); }

        // The account's ID; a wrong user/password pair fails the call.
        public static object Auth(string user, string pass)
        {
            return Scalar("select ID from Member where UserName=@p0 and Pass=@p1", user, pass) ?? throw new FaultException("用户名或密码错误");
        }

        // One page of "select * from <from>", @p0 being the account's ID.
        public static DataSet Page(string from, string sort, int start, int size, object id)
        {
            return Query("select * from " + from + " order by " + sort + " limit @p1 offset @p2", id, size, Math.Max(start, 0));
        }
    }
}
