// Stand-in for WMI and the video card (System.Management), which Mono lacks: its
// ManagementObjectSearcher.Get() throws NotImplementedException. Only what the launcher calls is here.
// "SELECT * FROM <class>" is answered from the text file <class>.txt beside the program's exe,
// one "Name=Value" a line, one object a file; with no file there are no objects. A "Name=" line
// with no value is a property that has none (null), as WMI gives for a card that doesn't say.
using System.Collections.Generic;
using System.IO;

namespace System.Management
{
    public class ManagementObjectSearcher
    {
        private string queryString;

        public ManagementObjectSearcher(string queryString)
        {
            this.queryString = queryString;
        }

        public ManagementObject[] Get()
        {
            string className = queryString.Substring(queryString.LastIndexOf(' ') + 1);
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, className + ".txt");
            if (!File.Exists(path))
            {
                return new ManagementObject[0];
            }
            List<PropertyData> properties = new List<PropertyData>();
            foreach (string line in File.ReadAllLines(path))
            {
                int separator = line.IndexOf('=');
                if (separator > 0)
                {
                    string value = line.Substring(separator + 1).Trim();
                    properties.Add(new PropertyData(line.Substring(0, separator).Trim(), value == "" ? null : value));
                }
            }
            return new ManagementObject[] { new ManagementObject(properties.ToArray()) };
        }
    }

    public class ManagementObject
    {
        public ManagementObject(PropertyData[] properties)
        {
            Properties = properties;
        }

        public PropertyData[] Properties { get; private set; }
    }

    public class PropertyData
    {
        public PropertyData(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }
    }
}
