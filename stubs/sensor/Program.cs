// Stand-in for the weather sensor, a device that cannot be had here. It reads CR LF ended
// commands on stdin and writes CR LF ended replies on stdout; socat puts it on a pseudo-terminal
// (stubs/start.sh). Its replies follow what the program sends and what its message handler reads.
//
//   --model N     model number answered to JM? (default 250)
//   --als         a standalone ALS unit: every command not starting with ALS- is refused
//   --old         an old sensor: part-number reply to PV?, binary OS/OP words, old status line
//   --period S    seconds between automatic data messages while they are on (default 5)
//   --address AA  RS-485 address (default 01)
//
// The temperature offset lives in EEPROM location 20 as (value - 128) * 0.1 degrees C, the
// meaning the program's temperature calibration gives it.
using System.Globalization;
using System.Text;

var sensor = new Sensor(args);
sensor.Run();

class Sensor
{
    const int TempOffsetLocation = 20;
    const double TempOffsetScale = 0.1;
    const int TempOffsetZero = 128;
    const double BaseTemperature = 21.0;
    static readonly int[] AlsWideLocations = { 23, 40, 47 };
    // The other queries of the program's diagnostic dump, each answered with a plain value.
    static readonly string[] Queries = { "BB", "BL", "P", "C", "WT", "WF", "JAL", "JRO", "JAO", "JTH", "JCC", "XS", "XF", "XR", "DEBUG", "TRH", "LDOWN" };

    readonly object writeLock = new object();
    readonly Stream stdout = Console.OpenStandardOutput();
    readonly int model = 250;
    readonly bool standaloneAls, old;
    readonly int period = 5;
    readonly string address = "01";
    readonly DateTime started = DateTime.Now;

    // Operating state: calculate on command (bit 1), automatic messages off (bit 0).
    uint os = 2, op = 0, alsOs = 0;
    readonly int[] ee, alsEe = new int[49];
    readonly Dictionary<int, double> floats = new Dictionary<int, double>(), alsFloats = new Dictionary<int, double>();
    DateTime accumStart = DateTime.Now;
    string testMode = "OFF";

    public Sensor(string[] args)
    {
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--model": model = int.Parse(args[++i]); break;
                case "--als": standaloneAls = true; break;
                case "--old": old = true; break;
                case "--period": period = int.Parse(args[++i]); break;
                case "--address": address = args[++i]; break;
            }
        }
        ee = new int[old ? 256 : 512];
        for (int n = 0; n < ee.Length; n++)
            ee[n] = (n * 7 + 3) % 256;
        for (int n = 0; n < alsEe.Length; n++)
            alsEe[n] = AlsWideLocations.Contains(n) ? n * 1000 + 7 : (n * 5 + 1) % 256;
        ee[TempOffsetLocation] = TempOffsetZero + 3;
        floats[7] = 1.25;
        alsFloats[1] = 0.5;
        alsFloats[44] = 12.75;
    }

    public void Run()
    {
        new Thread(AutoMessages) { IsBackground = true }.Start();
        string line;
        while ((line = Console.In.ReadLine()) != null)
        {
            line = line.Trim().ToUpperInvariant();
            if (line.Length == 0)
                continue;
            if (line[0] == ':')
            {
                string framed = Frame(line);
                if (framed != null)
                    Send(framed);
            }
            else
            {
                Send(WithChecksum(Answer(line)));
            }
        }
    }

    void AutoMessages()
    {
        while (true)
        {
            Thread.Sleep(period * 1000);
            if ((os & 1) != 0 && !standaloneAls)
                Send(WithChecksum(DataMessage()));
        }
    }

    void Send(string reply)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(reply + "\r\n");
        lock (writeLock)
        {
            stdout.Write(bytes, 0, bytes.Length);
            stdout.Flush();
        }
    }

    // RS-485: ":<address><command><LRC>", answered only for this address as ":<address>,<reply>,<LRC>".
    string Frame(string line)
    {
        if (line.Length < 6 || line.Substring(1, 2) != address)
            return null;
        string body = line.Substring(1, line.Length - 3);
        if (Lrc(body) != line.Substring(line.Length - 2))
            return null;
        string reply = address + "," + WithChecksum(Answer(body.Substring(2))) + ",";
        return ":" + reply + Lrc(reply);
    }

    static string Lrc(string text)
    {
        byte sum = 0;
        foreach (char c in text)
            sum += (byte)c;
        return ((byte)-sum).ToString("X2");
    }

    // With the options word's checksum bit (5) set, one checksum character ends every reply.
    string WithChecksum(string reply)
    {
        if ((op & (1 << 5)) == 0)
            return reply;
        int sum = 0;
        foreach (char c in reply)
            sum += c;
        return reply + (char)('A' + sum % 26);
    }

    string Answer(string cmd)
    {
        if (cmd.StartsWith("ALS-"))
            return AnswerAls(cmd.Substring(4));
        if (standaloneAls)
            return "ALS-BAD CMD";

        switch (cmd)
        {
            case "JM?": return "JM:," + model;
            case "PV?": return old ? "SI100245" : "VERSION: 1.00";
            case "OS?": return Word("OS", os);
            case "OP?": return Word("OP", op);
            case "R?": return Status();
            case "D?": return DataMessage();
            case "A?": return "A:," + Accumulation();
            case "AC":
                accumStart = DateTime.Now;
                return "A:," + Accumulation();
            case "ADR?": return "ADR:," + address;
            case "RST": return "Startup";
            case "SN?": return "SN:,S" + model + "-0001";
            case "T?": return "TIME:," + DateTime.Now.ToString("HH:mm:ss");
            case "BT?": return "BT:," + Temperature();
            case "M?": return "M:," + (old ? "OLD" : "CURRENT") + "," + model;
            case "CONFIG?": return "CONFIG:," + Convert.ToString(os, 16) + "," + Convert.ToString(op, 16);
        }

        if (cmd.StartsWith("TEST,"))
        {
            testMode = cmd == "TEST,0" ? "OFF" : cmd.Substring(5);
            return "TEST:," + testMode;
        }
        if (cmd == "OSAM0" || cmd == "OSAM1")
        {
            os = cmd == "OSAM1" ? (os | 1u) & ~2u : (os & ~1u) | 2u;
            return Word("OS", os);
        }
        if (cmd.StartsWith("OSNVW") && uint.TryParse(cmd.Substring(5), out uint nvw) && nvw < 8)
        {
            os = (os & ~(7u << 13)) | (nvw << 13);
            return Word("OS", os);
        }
        if ((cmd.StartsWith("OS") || cmd.StartsWith("OP")) && cmd.Length == 18 && cmd.Substring(2).All(c => c == '0' || c == '1'))
        {
            uint value = Convert.ToUInt32(cmd.Substring(2), 2);
            if (cmd.StartsWith("OS")) os = value; else op = value;
            return Word(cmd.Substring(0, 2), value);
        }
        string ee = Eeprom(cmd, this.ee, floats, n => false);
        if (ee != null)
            return ee;
        if (cmd.EndsWith("?") && Queries.Contains(cmd.TrimEnd('?')))
            return cmd.TrimEnd('?') + ":," + model;
        if (cmd is "CO" or "CE" or "CA" or "CX" or "DHO" or "DHX" or "TM30" or "TM60")
            return cmd + ":,OK";
        return "BAD CMD";
    }

    string AnswerAls(string cmd)
    {
        switch (cmd)
        {
            case "OS?": return "ALS-OS:," + alsOs;
            case "PV?": return "ALS-PV:,1.00";
            case "SN?": return "ALS-SN:,A0001";
            case "R?": return "ALS-STATUS:," + alsOs + ",0";
            case "D?": return "ALS-DATA:," + (int)(DateTime.Now - started).TotalSeconds % 1000;
            case "C?": return "ALS-CAL:," + alsFloats[1].ToString("0.000", CultureInfo.InvariantCulture);
            case "XF?": return "ALS-XF:," + alsFloats[44].ToString("0.000", CultureInfo.InvariantCulture);
            case "ADR?": return "ALS-ADR:," + address;
            case "RST": return "ALS-Startup";
        }
        if (cmd.StartsWith("OSNVW") && uint.TryParse(cmd.Substring(5), out uint nvw) && nvw < 8)
        {
            alsOs = (alsOs & ~(7u << 13)) | (nvw << 13);
            return "ALS-OS:," + alsOs;
        }
        return Eeprom(cmd, alsEe, alsFloats, n => AlsWideLocations.Contains(n)) is string reply
            ? (reply == "OK" ? "ALS-OK" : reply)
            : "ALS-BAD CMD";
    }

    // V<n>? VF<n>? VL<n>? answer the bare value: 8 bits in 3 digits, 16 bits in 5, floats and
    // longs in 7 characters. V<n>,<value> and the VF/VL forms store it.
    static string Eeprom(string cmd, int[] ee, Dictionary<int, double> floats, Func<int, bool> wide)
    {
        string form = cmd.StartsWith("VF") ? "VF" : cmd.StartsWith("VL") ? "VL" : cmd.StartsWith("V") ? "V" : null;
        if (form == null)
            return null;
        string rest = cmd.Substring(form.Length);
        bool read = rest.EndsWith("?");
        string[] parts = read ? new[] { rest.TrimEnd('?') } : rest.Split(',');
        if (!int.TryParse(parts[0], out int n) || n < 0 || n >= ee.Length || (!read && parts.Length != 2))
            return null;

        if (read)
        {
            if (form == "VF")
                return Seven(floats.TryGetValue(n, out double f) ? f : 0);
            if (form == "VL")
                return ((long)ee[n] * 256 + (n + 1 < ee.Length ? ee[n + 1] : 0)).ToString("0000000");
            return wide(n) ? ee[n].ToString("00000") : ee[n].ToString("000");
        }

        if (form == "VF" && double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out double fv))
            floats[n] = fv;
        else if (form == "VL" && long.TryParse(parts[1], out long lv) && n + 1 < ee.Length)
        {
            ee[n] = (int)(lv / 256);
            ee[n + 1] = (int)(lv % 256);
        }
        else if (form == "V" && int.TryParse(parts[1], out int v) && v >= 0 && v <= (wide(n) ? 65535 : 255))
            ee[n] = v;
        else
            return null;
        return "OK";
    }

    static string Seven(double value)
    {
        string sign = value < 0 ? "-" : "+";
        string digits = Math.Abs(value).ToString(Math.Abs(value) < 100 ? "00.000" : "0000.0", CultureInfo.InvariantCulture);
        return (sign + digits).PadRight(7).Substring(0, 7);
    }

    // OS/OP words: decimal for a current sensor, comma-grouped binary for an old one.
    string Word(string name, uint value) => old ? Binary(value) : name + ":," + value;

    static string Binary(uint value)
    {
        string bits = Convert.ToString(value, 2).PadLeft(16, '0');
        return string.Join(",", Enumerable.Range(0, 4).Select(i => bits.Substring(i * 4, 4)));
    }

    string Temperature() => (BaseTemperature + (ee[TempOffsetLocation] - TempOffsetZero) * TempOffsetScale).ToString("0.0", CultureInfo.InvariantCulture);

    string Accumulation() => ((DateTime.Now - accumStart).TotalSeconds * 0.01).ToString("0.00", CultureInfo.InvariantCulture);

    // The temperature is field 15 of a STATUS: line, or field 14 of an old sensor's line, which
    // starts with a space.
    string Status()
    {
        var fields = new List<string> { model.ToString(), os.ToString(), op.ToString(), address, ((int)(DateTime.Now - started).TotalSeconds).ToString(), Accumulation(), testMode };
        while (fields.Count < 14)
            fields.Add("0");
        fields.Add(Temperature());
        return old ? " " + string.Join(",", fields) : "STATUS:," + string.Join(",", fields);
    }

    string DataMessage()
    {
        string key = (os & (1 << 5)) != 0 ? "CP" : model switch
        {
            20 => "RWS-20",
            30 => "RWS-30",
            50 => "SWS050",
            100 => "SWS100",
            200 => "SWS200",
            710 => "VS",
            730 => "PW",
            750 => "VPF750",
            _ => "SWS" + model.ToString("000"),
        };
        return key + "," + address + "," + period.ToString("000") + ",10.00 KM," + (testMode == "OFF" ? "00" : testMode.Split(',').Last()) + "," + Temperature() + "," + Accumulation();
    }
}
