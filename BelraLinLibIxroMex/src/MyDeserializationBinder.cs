using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using BelraLin.Lib.Common;

namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// Binds the types of a saved database to this build's types, whatever assembly version
    /// saved them; a file naming any other type does not load.
    /// </summary>
    public class MyDeserializationBinder : SerializationBinder
    {
        static readonly Type[] DatabaseTypes = { typeof(IxroMex), typeof(MyParams), typeof(MyNetCode), typeof(AeSmartVersion),
            typeof(Dictionary<int, string>), typeof(KeyValuePair<int, string>), EqualityComparer<int>.Default.GetType() };

        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in DatabaseTypes)
                if (type.FullName == typeName)
                    return type;
            throw new SerializationException("not a database type: " + typeName);
        }
    }
}
