/*
 * Persists a list of device records with XmlSerializer as Devices.xml beside the executing
 * assembly. SaveToXML writes the whole list, and LoadFromXML reads it back or falls back to an
 * empty list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace EmergencyApp.Classes
{
    [Serializable]
    public class TDevice
    {
        public bool Enable { get; set; }
        public string Title { get; set; }
        public string IpPort { get; set; }
        public bool Status { get; set; }
        public int ID { get; set; }
        public string Serial { get; set; }

        public static void SaveToXML(List<TDevice> myDevices)
        {
            XmlSerializer p = new XmlSerializer(myDevices.GetType());
            string myExeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // File.Create replaces any existing file, so each save rewrites the whole list.
            FileStream ff = File.Create(Path.Combine(myExeDir, "Devices.xml"));
            p.Serialize(ff, myDevices);
            ff.Close();
        }

        public static List<TDevice> LoadFromXML()
        {
            try
            {
                XmlSerializer p = new XmlSerializer(typeof(List<TDevice>));
                string myExeDir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                // The reader is closed on every path, so a malformed file does not stay locked.
                using (StreamReader ff = new StreamReader(Path.Combine(myExeDir, "Devices.xml")))
                {
                    List<TDevice> s = (List<TDevice>)p.Deserialize(ff);
                    ff.Close();
                    return s;
                }
            }
            catch (Exception e)
            {
                // A missing file and malformed XML both end here, so callers get an empty list
                // either way and cannot tell the two cases apart.
                Console.WriteLine(e.ToString());
                return new List<TDevice>();
            }
        }
    }
}
