// Stand-in for the G-sensor library, a device: it is fed with readings. The sensor reads "x y z"
// lines from the text file that the environment variable GSENSOR_READINGS names, one reading a
// call, the last one repeating. With no such variable or file, GetGVector throws, as on a device
// that has no accelerometer.
using System;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Sensors
{
    public struct GVector
    {
        public double X, Y, Z;
    }

    public interface IGSensor
    {
        GVector GetGVector();
    }

    public static class GSensorFactory
    {
        public static IGSensor CreateGSensor() => new CzujnikZPliku();

        class CzujnikZPliku : IGSensor
        {
            string[] odczyty;
            int nastepny;

            public GVector GetGVector()
            {
                if (odczyty == null)
                {
                    string plik = Environment.GetEnvironmentVariable("GSENSOR_READINGS");
                    if (string.IsNullOrEmpty(plik)) throw new InvalidOperationException("no accelerometer (GSENSOR_READINGS is not set)");
                    odczyty = File.ReadAllLines(plik).Where(l => l.Trim() != "").ToArray();
                }
                double[] xyz = odczyty[Math.Min(nastepny++, odczyty.Length - 1)]
                    .Split((char[])null, StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => double.Parse(s, CultureInfo.InvariantCulture)).ToArray();
                return new GVector { X = xyz[0], Y = xyz[1], Z = xyz[2] };
            }
        }
    }
}
