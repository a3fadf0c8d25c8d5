using System;
using System.Runtime.Serialization;

namespace BelraLin.Lib.IxroMex
{
    /// <summary>
    /// Binds the types of a saved database to this build's types, whatever assembly version
    /// saved them; other types load as usual.
    /// </summary>
    public class MyDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            return typeof(MyDeserializationBinder).Assembly.GetType(typeName);
        }
    }
}
