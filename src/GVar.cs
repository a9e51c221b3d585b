/*
 * Static account and program settings, read from appSettings once, when the class is first used.
 * User and Pass go with most web-service calls.
 */
using System;
using System.Configuration;
using System.IO;

namespace LanbeLor
{
    /// <summary>
    /// 全局变量：当前帐号及程序设置，取自 App.config
    /// </summary>
    public static class GVar
    {
        public static string User = ConfigurationManager.AppSettings["User"];
        public static string Pass = ConfigurationManager.AppSettings["Pass"];
        /// <summary>
        /// A missing key gives 0 here, and false for IsLongMsg; a non-numeric value throws while
        /// the class initializes.
        /// </summary>
        public static int ID = Convert.ToInt32(ConfigurationManager.AppSettings["ID"]);
        public static int FatherID = Convert.ToInt32(ConfigurationManager.AppSettings["FatherID"]);
        public static string DefName = ConfigurationManager.AppSettings["DefName"];
        public static bool IsLongMsg = Convert.ToBoolean(ConfigurationManager.AppSettings["IsLongMsg"]);
        /// <summary>
        /// The icon file is looked for beside the assembly.
        /// </summary>
        public static string icon = Path.Combine(Path.GetDirectoryName(typeof(GVar).Assembly.Location), "LanbeLor.ico");
    }
}
