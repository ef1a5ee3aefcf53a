// Stand-in for the Cat.1 tilt/shock sensor (firmware PG1128 with its EC200 cellular module) at the far end of
// Cat1Config's serial port. It serves one end of a pseudo-terminal pair (`mono Cat1Device.exe <tty>`), answers each
// "\r\n"-ended command with the reply that Cat1Config/src/DeviceCmd.cs pairs with it (each TxCmd_* with its RxCmd_*,
// filled with the values it was sent), keeps the parameters it was set, dumps them on #PARMLIST between the list's
// head and tail lines, relays the module's AT reads and sends an "x=" live-data line every second. An unknown command
// gets no answer.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Cat1Device
{
    class Program
    {
        static readonly string[,] Defaults =
        {
            { "SV", "PG1128_V1.15" }, { "Heartbeat period", "3600" }, { "Zero Type", "Abs" }, { "Mode", "ANG" },
            { "Alarm", "enable" }, { "Protocol", "TLV" }, { "ServerAddr", "iot.example.com" }, { "ServerPort", "1883" },
            { "BackupServerEnable", "0" }, { "BackupServerAddr", "backup.example.com" }, { "BackupServerPort", "1883" },
            { "DNS", "0.0.0.0" }, { "Waiting time of connect network", "60" }, { "Waiting time of receive command", "10" },
            { "MQTT ClientID", "dev001" }, { "MQTT Username", "user" }, { "MQTT Password", "secret" },
            { "PUB TOPIC", "/dev001/up" }, { "SUB TOPIC", "/dev001/down" }, { "Alarm angle", "5.000" },
            { "Alarm delay time", "2.0" }, { "Alarm data mode", "0" }, { "Alarm exit msg", "0" }, { "Alarm interval", "300" },
            { "Acc Threshold", "0.2000" }, { "Shock Delay", "10" }, { "Shock Counts", "3" }, { "Shock Alarm Interval", "60" },
            { "GNSS Enable", "0" }, { "Positioning interval", "86400" }, { "Mounting Type", "Horizontal" }, { "G", "9.8000" },
            { "Charge Support", "0" },
        };
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static readonly Dictionary<string, string> P = new Dictionary<string, string>();
        static readonly List<string> Keys = new List<string>();
        static bool ModulePower = true, ModuleEcho = true;
        static FileStream Out;
        static readonly Random Rnd = new Random();

        static void Main(string[] args)
        {
            for (int i = 0; i < Defaults.GetLength(0); i++) Keys.Add(Defaults[i, 0]);
            Factory();
            Out = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            new Thread(LiveData) { IsBackground = true }.Start();
            var line = new StringBuilder();
            var buf = new byte[256];
            int n;
            while ((n = input.Read(buf, 0, buf.Length)) > 0)
            {
                line.Append(Encoding.ASCII.GetString(buf, 0, n));
                for (int k; (k = line.ToString().IndexOf("\r\n", StringComparison.Ordinal)) >= 0; line.Remove(0, k + 2))
                {
                    string cmd = line.ToString(0, k).Trim();
                    string[] reply = cmd.Length > 0 ? Answer(cmd) : null;
                    Console.WriteLine("<< " + cmd + (reply == null ? "   (unknown, no answer)" : ""));
                    if (reply != null) Send(reply);
                }
            }
        }

        static void Factory()
        {
            for (int i = 0; i < Defaults.GetLength(0); i++) P[Defaults[i, 0]] = Defaults[i, 1];
            ModulePower = ModuleEcho = true;
        }

        static void Send(params string[] lines)
        {
            byte[] b = Encoding.ASCII.GetBytes(string.Concat(lines.Select(l => l + "\r\n")));
            lock (Out) { Out.Write(b, 0, b.Length); Out.Flush(); }
        }

        /// <summary>Keeps value under its dump key and returns the reply line.</summary>
        static string[] Set(string key, string value, string reply)
        {
            P[key] = value;
            return new[] { reply };
        }

        static bool Num(string s, out double v) => double.TryParse(s, NumberStyles.Float, Inv, out v);

        static string[] Answer(string cmd)
        {
            string arg = cmd.Contains("=") ? cmd.Substring(cmd.IndexOf('=') + 1) : "";
            string head = cmd.Contains("=") ? cmd.Substring(0, cmd.IndexOf('=') + 1) : cmd;
            double v;
            switch (head)
            {
                case "*SLEEP": return new[] { "Sleep mode ok" };
                case "*DEBUG": return new[] { "Debug mode ok" };
                case "*ADMIN": return new[] { "Admin mode ok" };
                case "*GOTOSLEEP": return new[] { "Go to sleep" };
                case "*PWRON": ModulePower = true; return new[] { cmd };
                case "*PWROFF": ModulePower = false; return new[] { cmd };
                case "#PARMLIST": return new[] { "Parameter List Beginning" }.Concat(Keys.Select(k => k + ":" + P[k])).Concat(new[] { "Parameter List End" }).ToArray();
                case "#RP": return new[] { "*********************" }.Concat(Keys.Select(k => k + ":" + P[k])).Concat(new[] { "*********************" }).ToArray();
                case "#VR": return new[] { P["SV"] };
                case "#FACTORY": Factory(); return new[] { "OK. Please restart" };
                case "#SDCLR": return new[] { "SDCard Cleaned OK" };
                case "#RELATIVERST": return Set("Zero Type", "Abs", "Relative zero reset OK");
                case "#RELATIVE": return Set("Zero Type", "Rel", "Relative zero set OK");
                case "#SMDE_ANG": return Set("Mode", "ANG", "OK, Set ANG Mode");
                case "#SMDE_SHK": return Set("Mode", "SHK", "OK, Set SHK Mode");
                case "#ALARM_SET": return Set("Alarm", "enable", "Alarm enable:1");
                case "#ALARM_RESET": return Set("Alarm", "disable", "Alarm enable:0");
                case "#PRTCL_TLV": return Set("Protocol", "TLV", "Protocol Type: TLV");
                case "#PRTCL_JSON": return Set("Protocol", "JSON", "Protocol Type: JSON");
                case "#BACKUPIPSET": return Set("BackupServerEnable", "1", "Backup ip enable");
                case "#BACKUPIPRESET": return Set("BackupServerEnable", "0", "Backup ip disable");
                case "#MNT_H": return Set("Mounting Type", "Horizontal", "MountingType: Horizontal");
                case "#MNT_V": return Set("Mounting Type", "Vertical", "MountingType: Vertical");
                case "#DOMAIN_NAME=":
                case "#BACKUPDNSET=":
                    int c = arg.LastIndexOf(':');
                    if (c < 1 || !int.TryParse(arg.Substring(c + 1), out int port)) return null;
                    string host = arg.Substring(0, c), two = head == "#BACKUPDNSET=" ? "Backup" : "";
                    P[two + "ServerAddr"] = host;
                    P[two + "ServerPort"] = port.ToString(Inv);
                    return new[] { two == "" ? "OK,domain name:" + host + ":" + port : "OK,backup domain name:" + host + "," + port };
                case "#DNS=": return Set("DNS", arg, "DNS:" + arg);
                case "#ClientID=": return Set("MQTT ClientID", arg, "DeviceID=" + arg);
                case "#Username=": return Set("MQTT Username", arg, "Username=" + arg);
                case "#Password=": return Set("MQTT Password", arg, "password=" + arg);
                case "#TOPIC_PUB=": return Set("PUB TOPIC", arg, "PubTopic:" + arg);
                case "#TOPIC_SUB=": return Set("SUB TOPIC", arg, "SubTopic:" + arg);
            }
            if (!int.TryParse(arg, NumberStyles.Integer, Inv, out int n)) n = -1;
            switch (head)
            {
                case "#POWERTIME=" when n >= 0: return Set("Waiting time of connect network", arg, "Waiting time of connect network:" + n);
                case "#WAITTIME=" when n >= 0: return Set("Waiting time of receive command", arg, "Waiting time of receive command:" + n + " seconds");
                case "#ALM_UP_NEW=" when n == 0 || n == 1: return Set("Alarm data mode", arg, "Set ALM_UP_NEW: " + n);
                case "#ALM_CL_MSG=" when n == 0 || n == 1: return Set("Alarm exit msg", arg, "Set ALM_CL_MSG: " + n);
                case "#ALM_INVL=" when n >= 0: return Set("Alarm interval", arg, "Alarm Interval set:" + n);
                case "#SHK_DELAY=" when n >= 0: return Set("Shock Delay", arg, "Set SHK_DELAY: " + n);
                case "#SHK_COUNT=" when n >= 0: return Set("Shock Counts", arg, "Set SHK_COUNT: " + n);
                case "#SHK_INVL=" when n >= 0: return Set("Shock Alarm Interval", arg, "Set SHK_INVL: " + n);
                case "#POS=" when n == 0 || n == 1: return Set("GNSS Enable", arg, "Set GNSS Enable: " + n);
                case "#POS_INVL=" when n >= 0: return Set("Positioning interval", arg, "Positioning Interval set:" + n);
                case "#CHARGING=" when n == 0 || n == 1: return Set("Charge Support", arg, "Set ChargeSupport: " + n);
                case "#SHK_G_TH=" when Num(arg, out v):
                    string g = v.ToString("F4", Inv);
                    return Set("Acc Threshold", g, "Set SHK_G_TH: " + g);
            }
            if (cmd.StartsWith("#HR") && int.TryParse(cmd.Substring(3), NumberStyles.Integer, Inv, out n))
                return Set("Heartbeat period", n.ToString(Inv), "Heartbeat period:" + n);
            if (cmd.StartsWith("#ALARMA") && int.TryParse(cmd.Substring(7), NumberStyles.Integer, Inv, out n))
                return Set("Alarm angle", (n / 1000.0).ToString("F3", Inv), "Alarm angle:" + (n / 1000.0).ToString("F3", Inv));
            if (cmd.StartsWith("#ALARMD") && int.TryParse(cmd.Substring(7), NumberStyles.Integer, Inv, out n))
                return Set("Alarm delay time", (n / 10.0).ToString("F1", Inv), "OK,alarm delay time:" + (n / 10.0).ToString("F1", Inv));
            if (cmd.StartsWith("%G") && Num(cmd.Substring(2), out v))
                return Set("G", v.ToString("F4", Inv), "Set G=" + v.ToString("F4", Inv));
            string[] module = Module(cmd);
            if (module == null) return null;
            // The sensor passes the AT command on to its module and relays what the module says; an unpowered module says nothing.
            var lines = new List<string> { "ToEC200:" + cmd };
            if (ModulePower) lines.AddRange((ModuleEcho ? new[] { cmd } : new string[0]).Concat(module).Concat(new[] { "OK" }));
            if (cmd == "ATE1" || cmd == "ATE0") ModuleEcho = ModulePower ? cmd == "ATE1" : ModuleEcho;
            return lines.ToArray();
        }

        /// <summary>What the EC200 module prints for the AT commands it knows, before its final OK; null for any other.</summary>
        static string[] Module(string cmd)
        {
            switch (cmd)
            {
                case "ATE0": case "ATE1": return new string[0];
                case "ATI": return new[] { "Quectel", "EC200N", "Revision: EC200NCNAAR01A05M16" };
                case "AT+CGSN=1": return new[] { "+CGSN: 866123456789012" };
                case "AT+QCCID": return new[] { "+QCCID: 89860012345678901234" };
                case "AT+CIMI": return new[] { "460001234567890" };
                case "AT+CSQ": return new[] { "+CSQ: " + (int)(25 + Noise() * 1000) + ",99" };
                case "AT+CGATT?": return new[] { "+CGATT: 1" };
                case "AT+COPS?": return new[] { "+COPS: 0,0,\"CHINA MOBILE\",7" };
                case "AT+COPS=?": return new[] { "+COPS: (2,\"CHINA MOBILE\",\"CMCC\",\"46000\",7),(1,\"CHN-UNICOM\",\"UNICOM\",\"46001\",7),,(0-4),(0-2)" };
                case "AT+QLTS=1": return new[] { "+QLTS: \"" + DateTime.UtcNow.ToString("yyyy/MM/dd,HH:mm:ss", Inv) + "+00,0\"" };
            }
            return null;
        }

        /// <summary>Every second: acceleration (g) with gravity on the axis the mounting type gives, two temperatures, battery.</summary>
        static void LiveData()
        {
            while (true)
            {
                Thread.Sleep(1000);
                bool h = P["Mounting Type"] == "Horizontal";
                double x = Noise(), y = Noise() + (h ? 0 : -1), z = Noise() + (h ? -1 : 0);
                string line = string.Format(Inv, "x={0:F4}g y={1:F4}g z={2:F4}g T0={3:F2}C T1={4:F2}C V={5:F2}V U={6}",
                    x, y, z, 28 + Noise() * 20, 29 + Noise() * 20, 4.2 + Noise(), ModulePower ? 1 : 0);
                try { Send(line); } catch (IOException) { }
            }
        }

        static double Noise() { lock (Rnd) return Rnd.Next(-50, 51) / 10000.0; }
    }
}
