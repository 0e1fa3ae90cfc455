// A plain stand-in for the power box, which is a device and not here: it answers the program's
// serial protocol from the state it keeps (outlets, names, setup) and computes its readings from
// that state and from the surroundings given on its command line.
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using RJCP.IO.Ports;

namespace PowerBox
{
    public class PowerBox
    {
        public const string Version = "PowerBox stand-in 1.0";

        // Current drawn by each outlet's load while it is on, in amperes.
        public double[] Loads = { 1.2, 0.8, 0.5, 3.5 };
        public double OutsideTemperature = 12.0;
        public double Humidity = 65.0;
        public double Pressure = 1013.2;
        /// <summary>Box temperature; null computes it from the outside and the current drawn.</summary>
        public double? BoxTemperature;
        public bool SensorPresent = true;

        public readonly bool[] Outlets = new bool[4];
        public readonly string[] Names = { "Prise 1", "Prise 2", "Prise 3", "Prise 4" };
        /// <summary>Startup states of outlets 1 to 4, auto mode of outlet 4, dew threshold, LED brightness.</summary>
        public string[] Setup = { "1", "0", "0", "0", "0", "2.5", "125" };

        private readonly SerialPortStream _port;
        private DateTime _started;

        public PowerBox(string portName)
        {
            _port = new SerialPortStream(portName);
            Restart();
        }

        public static void Main(string[] args)
        {
            var box = new PowerBox(args.Length > 0 ? args[0] : "/tmp/powerbox");
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                double value = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                switch (args[i])
                {
                    case "--outside": box.OutsideTemperature = value; break;
                    case "--humidity": box.Humidity = value; break;
                    case "--pressure": box.Pressure = value; break;
                    case "--box": box.BoxTemperature = value; break;
                    case "--sensor": box.SensorPresent = value != 0; break;
                    default: throw new ArgumentException("Unknown option " + args[i]);
                }
            }
            Console.WriteLine(Version + " answering on " + args.FirstOrDefault());
            box.Run(new CancellationToken());
        }

        /// <summary>Answers commands until the token is cancelled.</summary>
        public void Run(CancellationToken stop)
        {
            _port.ReadTimeout = 200;
            _port.Open();
            try
            {
                while (!stop.IsCancellationRequested)
                {
                    string command;
                    try { command = _port.ReadTo("#"); }
                    catch (TimeoutException) { continue; }
                    string reply;
                    // A box ignores what it cannot read: a command whose outlet number or threshold is
                    // missing, not a number or out of range gets no answer and changes nothing.
                    try { reply = Answer(command); }
                    catch (Exception e) when (e is TimeoutException || e is FormatException || e is OverflowException || e is IndexOutOfRangeException) { continue; }
                    if (reply != null) _port.Write(reply + "#");
                }
            }
            finally
            {
                _port.Close();
            }
        }

        protected virtual string Answer(string command)
        {
            switch (command)
            {
                case "C": return "COK";
                case "GETSTATE": return State();
                case "GETSWITCHNAME": return Names[Outlet(Argument())];
                case "SETSWITCHNAME":
                    int outlet = Outlet(Argument());
                    Names[outlet] = Argument();
                    return Names[outlet];
                case "GETSWITCHESSTATES": return string.Join(",", Outlets.Select(on => on ? "1" : "0"));
                case "GETSETUP": return string.Join(",", Setup);
                case "SETSETUP":
                    string[] fields = Argument().Split(',');
                    if (fields.Length == Setup.Length)
                    {
                        double.Parse(fields[5], CultureInfo.InvariantCulture);
                        Setup = fields;
                    }
                    return string.Join(",", Setup);
                case "GETVERSION": return Version;
                case "RESTARTHARDWARE": Restart(); return null;
            }
            if (command.Length == 3 && command.StartsWith("PW") && command[2] >= '1' && command[2] <= '4')
            {
                int n = command[2] - '1';
                if (!(n == 3 && AutoMode)) Outlets[n] = !Outlets[n];
            }
            return null;
        }

        private string Argument()
        {
            return _port.ReadTo("#");
        }

        private static int Outlet(string number)
        {
            return int.Parse(number) - 1;
        }

        private bool AutoMode => Setup[4] == "1";

        private void Restart()
        {
            _started = DateTime.Now;
            for (int i = 0; i < 4; i++) Outlets[i] = Setup[i] == "1";
        }

        /// <summary>The GETSTATE reply: the readings, then the checksum of their text.</summary>
        public string State()
        {
            double dew = DewPoint(OutsideTemperature, Humidity);
            if (AutoMode)
            {
                double threshold = double.Parse(Setup[5], CultureInfo.InvariantCulture);
                Outlets[3] = SensorPresent && OutsideTemperature - dew <= threshold;
            }
            double seconds = (DateTime.Now - _started).TotalSeconds;
            double[] amps = Enumerable.Range(0, 4)
                .Select(i => Outlets[i] ? Loads[i] * (1 + 0.05 * Math.Sin(seconds / 20 + i)) : 0).ToArray();
            double outside = SensorPresent ? OutsideTemperature : 0;
            double altitude = 44330 * (1 - Math.Pow(Pressure / 1013.25, 0.1903));
            var fields = new[]
            {
                ((int)seconds).ToString(CultureInfo.InvariantCulture),
                Format(12.6 - 0.05 * amps.Sum()),
            }
            .Concat(Outlets.Select(on => on ? "1" : "0"))
            .Concat(amps.Select(Format))
            .Concat(new[]
            {
                Format(BoxTemperature ?? OutsideTemperature + 8 + 2 * amps.Sum()),
                Format(Humidity),
                Format(Pressure),
                SensorPresent ? Format(dew) : "nan",
                Format(altitude),
                Format(outside),
            });
            string payload = string.Join(",", fields);
            return payload + "," + Checksum(payload);
        }

        /// <summary>Magnus formula.</summary>
        private static double DewPoint(double temperature, double humidity)
        {
            double gamma = Math.Log(humidity / 100) + 17.62 * temperature / (243.12 + temperature);
            return 243.12 * gamma / (17.62 - gamma);
        }

        /// <summary>Both running sums of the character codes, modulo 255, as "A,B".</summary>
        private static string Checksum(string text)
        {
            int a = 0, b = 0;
            foreach (char c in text)
            {
                a = (a + c) % 255;
                b = (a + b) % 255;
            }
            return a + "," + b;
        }

        private static string Format(double value)
        {
            return value.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
