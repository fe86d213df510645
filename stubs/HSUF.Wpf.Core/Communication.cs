// Stand-in for the host framework: the packer a request fills and the unpacker a response reads.
using System;

namespace HSUCF.Communication
{
    public interface IT2Packer
    {
        void AddField(string name, sbyte type, int width, char value);
        void AddField(string name, sbyte type, int width, string value);
        void AddField(string name, sbyte type, int width, int scale, int value);
        void AddField(string name, sbyte type, int value);
        void AddField(string name, sbyte type, char value);
    }

    public interface IT2UnPacker
    {
        int GetInt(string name);
        string GetStr(string name);
        char GetChar(string name);
        double GetDouble(string name);
    }
}

namespace HSUCF.Communication
{
    using System.Collections.Generic;

    /// <summary>
    /// Collects the packed fields by name; a null string is packed as an empty one.
    /// </summary>
    public class T2Packer : IT2Packer
    {
        private readonly Dictionary<string, object> fields = new Dictionary<string, object>();

        public IDictionary<string, object> Fields
        {
            get { return fields; }
        }

        public void AddField(string name, sbyte type, int width, char value)
        {
            fields[name] = value;
        }

        public void AddField(string name, sbyte type, int width, string value)
        {
            fields[name] = value ?? "";
        }

        public void AddField(string name, sbyte type, int width, int scale, int value)
        {
            fields[name] = value;
        }

        public void AddField(string name, sbyte type, int value)
        {
            fields[name] = value;
        }

        public void AddField(string name, sbyte type, char value)
        {
            fields[name] = value;
        }
    }

    /// <summary>
    /// Reads one answered row by field name; a field the row lacks reads as 0, "" or '\0'.
    /// </summary>
    public class T2UnPacker : IT2UnPacker
    {
        private readonly IDictionary<string, object> row;

        public T2UnPacker(IDictionary<string, object> row)
        {
            this.row = row;
        }

        public int GetInt(string name)
        {
            return row.ContainsKey(name) ? Convert.ToInt32(row[name]) : 0;
        }

        public string GetStr(string name)
        {
            return row.ContainsKey(name) ? Convert.ToString(row[name]) : "";
        }

        public char GetChar(string name)
        {
            return row.ContainsKey(name) ? Convert.ToChar(row[name]) : '\0';
        }

        public double GetDouble(string name)
        {
            return row.ContainsKey(name) ? Convert.ToDouble(row[name]) : 0;
        }
    }
}
