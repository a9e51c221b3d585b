// Stands in for the SMS platform's web services: the operations of sms, sysService and msgLib.
// The forms' filters are SQL conditions used as given; the account's own values are parameters.
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;

namespace SmsServer
{
    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public class Sms
    {
        const string T = "http://tempuri.org/";
        static string Own(string table, string filter) { return table + " where (" + filter + ") and UserID=@p0"; }

        static bool Paid(object id) { return Db.Int("select count(*) from Member where ID=@p0 and (Price>0 or TestNum>0)", id) > 0; }

        [OperationContract(Action = T + "GetDFRecordCount")] public int GetDFRecordCount(string user, string pass, string filter) { return Db.Int("select count(*) from " + Own("Pending", filter), Db.Auth(user, pass)); }
        [OperationContract(Action = T + "GetDFPager")] public DataSet GetDFPager(string user, string pass, string filter, string sort, int start, int size) { return Db.Page(Own("Pending", filter), sort, start, size, Db.Auth(user, pass)); }
        [OperationContract(Action = T + "DeleteDFDX")] public int DeleteDFDX(string user, string pass, string ids) { return Db.Execute("delete from " + Own("Pending", "ID in (" + ids + ")"), Db.Auth(user, pass)); }
        [OperationContract(Action = T + "GetJLRecordCount")] public int GetJLRecordCount(string user, string pass, string filter) { return Db.Int("select count(*) from " + Own("Record", filter), Db.Auth(user, pass)); }
        [OperationContract(Action = T + "GetJLPager")] public DataSet GetJLPager(string user, string pass, string filter, string sort, int start, int size) { return Db.Page(Own("Record", filter), sort, start, size, Db.Auth(user, pass)); }
        [OperationContract(Action = T + "DeleteDXJLT")] public int DeleteDXJLT(string user, string pass, string ids) { return Db.Execute("delete from " + Own("Record", "ID in (" + ids + ")"), Db.Auth(user, pass)); }
        [OperationContract(Action = T + "GetDisHis")] public DataSet GetDisHis(string user, string pass, string filter) { return Db.Query("select * from " + Own("Record", filter) + " and SendType=0", Db.Auth(user, pass)); }
        [OperationContract(Action = T + "GethfRecordCount")] public int GethfRecordCount(string user, string pass, string filter) { return Db.Int("select count(*) from " + Own("Reply", filter), Db.Auth(user, pass)); }
        [OperationContract(Action = T + "GethfJLPager")] public DataSet GethfJLPager(string user, string pass, string filter, string sort, int start, int size) { return Db.Page(Own("Reply", filter), sort, start, size, Db.Auth(user, pass)); }
        [OperationContract(Action = T + "DeletehfDX")] public int DeletehfDX(string ids) { return Db.Execute("update Reply set Delete_State=0 where ID in (" + ids + ")"); }

        // The carriers' stand-in delivers every resent number at once.
        [OperationContract(Action = T + "ReSendHis")]
        public int ReSendHis(string user, string pass, string filter)
        {
            object id = Db.Auth(user, pass);
            return Paid(id) ? Db.Execute("update Record set SendType=1, SendTime=@p1 where (" + filter + ") and UserID=@p0 and SendType=0", id, DateTime.Now) : -1;
        }

        [OperationContract(Action = T + "getkeyword")]
        public string getkeyword(string content)
        {
            var found = new List<string>();
            foreach (DataRow r in Db.Query("select Word from Keyword").Tables[0].Rows)
                if (content.Contains((string)r[0])) found.Add((string)r[0]);
            return found.Count == 0 ? "0" : string.Join(",", found);
        }

        // timing 1: one pending send a number at sendTime; timing 0 (paid accounts only): a new Lot
        // with one delivered record a number. Answers the count of numbers, negative when refused.
        [OperationContract(Action = T + "SendSMS")]
        public int SendSMS(string user, string pass, string mobiles, string content, int timing, DateTime sendTime, int sendType, bool isLong)
        {
            object id = Db.Auth(user, pass);
            string[] tels = mobiles.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (timing == 1)
                foreach (string t in tels)
                    Db.Execute("insert into Pending(UserID,ReceNumber,Content,SendTime,CreateTime,SendType,Sign) values(@p0,@p1,@p2,@p3,@p4,0,@p5)", id, t, content, sendTime, DateTime.Now, sendType);
            else if (!Paid(id)) return -1;
            else
            {
                int lot = Db.Int("select ifnull(max(Lot),0)+1 from Record");
                foreach (string t in tels)
                    Db.Execute("insert into Record(UserID,Lot,ReceNumber,Content,SendTime,SendType,Sign) values(@p0,@p1,@p2,@p3,@p4,1,@p5)", id, lot, t, content, DateTime.Now, sendType);
            }
            return tels.Length;
        }
    }

    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public class SysService
    {
        const string T = "http://tempuri.org/";
        [OperationContract(Action = T + "GetPrice")] public double GetPrice(string user, string pass, int fatherId) { return Convert.ToDouble(Db.Scalar("select Price from Member where ID=@p0", Db.Auth(user, pass))); }
        [OperationContract(Action = T + "getCanTestNum")] public int getCanTestNum(string user, string pass, int fatherId) { return Db.Int("select TestNum from Member where ID=@p0", Db.Auth(user, pass)); }
        [OperationContract(Action = T + "ChangePwd")] public string ChangePwd(string user, string pass, string newPass) { Db.Execute("update Member set Pass=@p1 where ID=@p0", Db.Auth(user, pass), newPass); return "1"; }
        [OperationContract(Action = T + "ChangQM")] public int ChangQM(string user, string pass, string qm) { Db.Execute("update Member set QM=@p1 where ID=@p0", Db.Auth(user, pass), qm); return 1; }
    }

    [ServiceContract(Namespace = "http://tempuri.org/"), XmlSerializerFormat]
    public class MsgLib
    {
        const string T = "http://tempuri.org/";
        // Update or delete the account's own rows among ids: -2 if any is a system one (MemberID 0),
        // -1 if none matched, else the rows affected.
        static int Change(string user, string pass, string table, string ids, string sql, object value)
        {
            object id = Db.Auth(user, pass);
            string where = " where ID in (" + ids + ")";
            if (Db.Int("select count(*) from " + table + where + " and MemberID=0") > 0) return -2;
            int n = Db.Execute(sql + where + " and MemberID=@p0", id, value);
            return n > 0 ? n : -1;
        }

        [OperationContract(Action = T + "GetRecordCount")] public int GetRecordCount(string filter) { return Db.Int("select count(*) from Msg where " + filter); }
        [OperationContract(Action = T + "GetPager")] public DataSet GetPager(string user, string pass, string filter, string sort, int start, int size) { return Db.Page("Msg where " + filter, sort, start, size, Db.Auth(user, pass)); }
        [OperationContract(Action = T + "GetKind")] public DataSet GetKind(string user, string pass, string filter) { return Db.Query("select * from MsgKind where (" + filter + ") and MemberID in (0,@p0)", Db.Auth(user, pass)); }
        [OperationContract(Action = T + "AddKind")] public int AddKind(string user, string pass, string name, int fatherId) { return Db.Int("insert into MsgKind(FatherID,Name,MemberID) values(@p1,@p2,@p0);select last_insert_rowid()", Db.Auth(user, pass), fatherId, name); }
        [OperationContract(Action = T + "UpdateKind")] public int UpdateKind(string user, string pass, string name, int id) { return Change(user, pass, "MsgKind", id.ToString(), "update MsgKind set Name=@p1", name); }
        [OperationContract(Action = T + "DeleteKind")] public int DeleteKind(string user, string pass, int id) { return Change(user, pass, "MsgKind", id.ToString(), "delete from MsgKind", null); }
        [OperationContract(Action = T + "AddMsgObject")] public int AddMsgObject(string user, string pass, int fatherId, string content) { return Db.Int("insert into Msg(FatherId,Content,MemberID,CreateTime) values(@p1,@p2,@p0,@p3);select last_insert_rowid()", Db.Auth(user, pass), fatherId, content, DateTime.Now); }
        [OperationContract(Action = T + "UpdateMsg")] public int UpdateMsg(string user, string pass, int id, string content) { return Change(user, pass, "Msg", id.ToString(), "update Msg set Content=@p1", content); }
        [OperationContract(Action = T + "DeleteMsg")] public int DeleteMsg(string user, string pass, string ids) { return Change(user, pass, "Msg", ids, "delete from Msg", null); }
    }
}
