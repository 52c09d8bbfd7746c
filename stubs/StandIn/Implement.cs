// Part of the engine stand-in (stubs/): not engine code.
// Makes a stand-in class implement an engine interface: a type is emitted that derives from the
// stand-in class and implements the interface, each member forwarding to the stand-in class's
// public virtual member of the same name and signature, and throwing NotImplementedException
// for the members that the stand-in leaves out.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;

namespace Dortevan.StandIn
{
    public static class Implement
    {
        static readonly ModuleBuilder Module = AppDomain.CurrentDomain
            .DefineDynamicAssembly(new AssemblyName("Dortevan.StandIn.Implemented"), AssemblyBuilderAccess.Run)
            .DefineDynamicModule("Implemented");
        static readonly Dictionary<string, Type> Made = new Dictionary<string, Type>();

        /// <summary>Makes a standIn object that implements the interface iface.</summary>
        public static object New(Type standIn, Type iface, params object[] args)
        {
            return New(standIn, new[] { iface }, args);
        }

        /// <summary>Makes a standIn object that implements the interfaces ifaces.</summary>
        public static object New(Type standIn, Type[] ifaces, params object[] args)
        {
            Type made;
            lock (Made)
            {
                string key = standIn.FullName + ":" + string.Join(",", ifaces.Select(i => i.FullName));
                if (!Made.TryGetValue(key, out made))
                    Made[key] = made = Emit(standIn, ifaces);
            }
            return Activator.CreateInstance(made, args);
        }

        static Type Emit(Type standIn, Type[] ifaces)
        {
            TypeBuilder tb = Module.DefineType(standIn.Name + "_" + ifaces[0].Name + "_" + Made.Count,
                TypeAttributes.Public | TypeAttributes.Class, standIn, ifaces);
            foreach (ConstructorInfo ctor in standIn.GetConstructors())
            {
                Type[] types = ctor.GetParameters().Select(p => p.ParameterType).ToArray();
                ILGenerator il = tb.DefineConstructor(MethodAttributes.Public, CallingConventions.Standard, types).GetILGenerator();
                for (int i = 0; i <= types.Length; i++)
                    il.Emit(OpCodes.Ldarg, i);
                il.Emit(OpCodes.Call, ctor);
                il.Emit(OpCodes.Ret);
            }
            foreach (Type t in ifaces.Concat(ifaces.SelectMany(i => i.GetInterfaces())).Distinct())
            {
                foreach (MethodInfo im in t.GetMethods())
                {
                    Type[] types = im.GetParameters().Select(p => p.ParameterType).ToArray();
                    MethodBuilder mb = tb.DefineMethod(t.FullName + "." + im.Name,
                        MethodAttributes.Private | MethodAttributes.Virtual | MethodAttributes.Final | MethodAttributes.HideBySig | MethodAttributes.NewSlot,
                        im.ReturnType, types);
                    ILGenerator il = mb.GetILGenerator();
                    MethodInfo target = standIn.GetMethod(im.Name, BindingFlags.Public | BindingFlags.Instance, null, types, null);
                    if (target != null && target.ReturnType == im.ReturnType)
                    {
                        for (int i = 0; i <= types.Length; i++)
                            il.Emit(OpCodes.Ldarg, i);
                        il.Emit(OpCodes.Callvirt, target);
                        il.Emit(OpCodes.Ret);
                    }
                    else
                    {
                        il.Emit(OpCodes.Ldstr, "The engine stand-in does not do " + t.Name + "." + im.Name);
                        il.Emit(OpCodes.Newobj, typeof(NotImplementedException).GetConstructor(new[] { typeof(string) }));
                        il.Emit(OpCodes.Throw);
                    }
                    tb.DefineMethodOverride(mb, im);
                }
            }
            return tb.CreateType();
        }
    }
}
