/*
 * Rewrites serialized type references so that types recorded under one assembly name resolve
 * against another during deserialization, by editing the assembly-qualified name before lookup.
 */
using System;

namespace Selvavel.HibaseNeo.Forms
{
    /// <summary>
    /// Draviria 어셈블리 이름을 Selvavel 어셈블리 이름으로 변환.
    /// </summary>
    public class AssembleNameConvert : System.Runtime.Serialization.SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            string assemblyDraviriaName = Properties.Resources.DraviriaAssemblyName;
            string assemblySelvavelName = Properties.Resources.SelvavelAssemblyName;

            // Replace acts on the whole combined string, so matches inside typeName, such as
            // generic arguments, change too.
            string selvavelType = string.Format("{0}, {1}", typeName, assemblyName).Replace(assemblyDraviriaName, assemblySelvavelName);
            // Type.GetType returns null when the rewritten name does not resolve.
            return Type.GetType(selvavelType);
        }
    }
}
