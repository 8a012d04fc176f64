using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using AppState;

namespace ValdaLor.Code
{
    //*******************************
    // Class SMSPanel
    //*******************************
    public class SMSPanel
    {
        public int ID;
        public string Provider;
        public string RegisterLink;
        public string LogoLink;
        public string Separator;

        public int   Type;
        public string SendPattern;
        public string ResultFunction;

        /// <summary>
        /// String fields start empty rather than null. Separator stays null, and ID and Type stay
        /// zero.
        /// </summary>
        public SMSPanel()
        {
            Provider       = "";
            RegisterLink   = "";
            LogoLink       = "";
            SendPattern    = "";
            ResultFunction = "";
        }
    }

    //*******************************
    // Class SMSSection
    //*******************************
    public class SMSSection
    {
        public int ID;
        public string Name; 
        public bool AutoSend; 
        public string Text;
        public int[] Keywords;

        public SMSSection(int id, string name, string keys)
        {
            Text     = "";
            ID       = id;
            Name     = name;
            // Keys are split on commas with empty entries dropped, so "1,,2" gives two keywords
            // and an empty string gives none. Duplicates are kept. A non-numeric entry makes
            // int.Parse throw.
            string[] K = keys.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
            Keywords = new int[K.Length];
            for(int i=0; i<Keywords.Length; i++)
            {
                Keywords[i] = int.Parse( K[i] );
            }
        }
    }


    //*******************************
    // Class SMSMessage
    //*******************************
    public class SMSMessage
    {
        public string Name;
        public string Mobile;
        public string Message;
        public bool Send;
        public string Result;

        /// <summary>
        /// Send stays false and Result stays null.
        /// </summary>
        public SMSMessage(string name, string mobile, string message)
        {
            Mobile = mobile;
            Message = message;
            Name = name;
        }
    }
}
