// Stand-in for ADODB's Fields/Field (COM interop), as CDO's configuration and message fields use them:
// named values kept in memory.
using System;
using System.Collections.Generic;

namespace ADODB
{
    public class Field
    {
        public string Name { get; private set; }
        public object Value { get; set; }

        internal Field(string name, object value)
        {
            Name = name;
            Value = value;
        }
    }

    public class Fields
    {
        private readonly Dictionary<string, Field> fields = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> committed = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The named field; a name not yet set gives a field with a null Value.</summary>
        public Field this[string name]
        {
            get
            {
                Field f;
                if (!fields.TryGetValue(name, out f))
                {
                    f = new Field(name, null);
                    fields[name] = f;
                }
                return f;
            }
        }

        public int Count
        {
            get { return fields.Count; }
        }

        /// <summary>Commits the values set since the last Update; only committed values take effect.</summary>
        public void Update()
        {
            foreach (Field f in fields.Values)
                committed[f.Name] = f.Value;
        }

        internal object Committed(string name)
        {
            object v;
            return committed.TryGetValue(name, out v) ? v : null;
        }

        internal void SetCommitted(string name, object value)
        {
            this[name].Value = value;
            committed[name] = value;
        }
    }
}
