// Stands in for the SMS platform's web services: hosts sms, sysService and msgLib on
// http://127.0.0.1:PORT/ (SOAP 1.1, document/literal, namespace http://tempuri.org/).
using System;
using System.Configuration;
using System.IO;
using System.ServiceModel;
using System.Threading;

namespace SmsServer
{
    static class Program
    {
        static void Main()
        {
            var cfg = ConfigurationManager.AppSettings;
            Db.Open(Environment.GetEnvironmentVariable("SMS_DB") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, cfg["Database"]));
            string url = "http://127.0.0.1:" + cfg["Port"] + "/";
            Host(typeof(Sms), url + "sms");
            Host(typeof(SysService), url + "sysService");
            Host(typeof(MsgLib), url + "msgLib");
            Console.WriteLine("SMS platform stand-in listening on " + url);
            Thread.Sleep(Timeout.Infinite);
        }

        static void Host(Type t, string url)
        {
            var h = new ServiceHost(t);
            h.AddServiceEndpoint(t, new BasicHttpBinding(), url);
            h.Open();
        }
    }
}
