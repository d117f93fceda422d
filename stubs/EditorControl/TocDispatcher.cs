// Stand-in for the COM dispatch of the editor control (TOCLib._DToc; Mono has no COM): a transparent
// proxy that hands each call to the member of the same name and signature on RichTextToc.
namespace velbeRia
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.Remoting.Messaging;
    using System.Runtime.Remoting.Proxies;

    /// <summary>
    /// A member the stand-in does not have keeps a plain default: a property keeps the value last
    /// set, a query (Get…, Is…, Locate…, Pos…, Select…, Menu…) answers false and any other bool
    /// member true, numbers 0 and strings "".
    /// </summary>
    internal class TocDispatcher : RealProxy
    {
        private static readonly string[] queries = { "Get", "TerGet", "TerIs", "TerLocate", "TerPos", "TerSelect", "TerMenu", "TerFind", "TerLine", "TerSpell", "HandleTo" };
        private readonly object target;
        private readonly Dictionary<MethodBase, MethodInfo> methods = new Dictionary<MethodBase, MethodInfo>();
        private readonly Dictionary<string, object> properties = new Dictionary<string, object>();

        private TocDispatcher(object target) : base(typeof(TOCLib._DToc))
        {
            this.target = target;
        }

        public static TOCLib._DToc Create(object target)
        {
            return (TOCLib._DToc)new TocDispatcher(target).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            object[] args = call.Args;
            MethodInfo impl;
            if (!this.methods.TryGetValue(method, out impl))
            {
                Type[] types = Array.ConvertAll(method.GetParameters(), p => p.ParameterType);
                impl = this.target.GetType().GetMethod(method.Name, BindingFlags.Instance | BindingFlags.Public, null, types, null);
                this.methods[method] = impl;
            }
            try
            {
                object result = impl != null ? impl.Invoke(this.target, args) : this.Default(method, args);
                return new ReturnMessage(result, args, args.Length, call.LogicalCallContext, call);
            }
            catch (TargetInvocationException e)
            {
                return new ReturnMessage(e.InnerException, call);
            }
        }

        private object Default(MethodInfo method, object[] args)
        {
            string name = method.Name;
            object value;
            if (name.StartsWith("set_"))
            {
                this.properties[name.Substring(4)] = args[0];
                return null;
            }
            if (name.StartsWith("get_") && this.properties.TryGetValue(name.Substring(4), out value))
            {
                return value;
            }
            Type type = method.ReturnType;
            if (type == typeof(void))
            {
                return null;
            }
            if (type == typeof(string))
            {
                return "";
            }
            if (type == typeof(bool))
            {
                return !name.StartsWith("get_") && Array.FindIndex(queries, q => name.StartsWith(q)) < 0 && !name.EndsWith("Exists");
            }
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
