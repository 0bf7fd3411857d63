using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace HslAppModule.Tests
{
    /// <summary>
    /// A native site object as the engine holds one: zeroed memory with the GCHandle of a managed
    /// site at offset 4 (and of a second one at offset 8 where the object has it).
    /// </summary>
    internal sealed unsafe class NativeSite : IDisposable
    {
        public readonly byte* Pointer;
        private readonly List<GCHandle> m_Handles = new List<GCHandle>();

        public NativeSite(object site, object secondSite = null, int size = 12)
        {
            Pointer = (byte*)Marshal.AllocHGlobal(size);
            for (int i = 0; i < size; i++)
            {
                Pointer[i] = 0;
            }
            SetHandle(4, site);
            SetHandle(8, secondSite);
        }

        public T* As<T>() where T : unmanaged
        {
            return (T*)Pointer;
        }

        public void* At(int offset)
        {
            return Pointer + offset;
        }

        private void SetHandle(int offset, object target)
        {
            GCHandle handle = GCHandle.Alloc(target);
            *(int*)(Pointer + offset) = (int)(IntPtr)handle;
            m_Handles.Add(handle);
        }

        public void Dispose()
        {
            foreach (GCHandle handle in m_Handles)
            {
                handle.Free();
            }
            Marshal.FreeHGlobal((IntPtr)Pointer);
        }
    }

    /// <summary>
    /// A managed site of interface T that records each call as "Name(arg, ...)" and answers the
    /// value set for that member name, or the return type's default.
    /// </summary>
    internal sealed class Recorder<T> : RealProxy where T : class
    {
        public readonly List<string> Calls = new List<string>();
        public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();

        public Recorder() : base(typeof(T))
        {
        }

        public T Site
        {
            get { return (T)GetTransparentProxy(); }
        }

        public override IMessage Invoke(IMessage msg)
        {
            IMethodCallMessage call = (IMethodCallMessage)msg;
            MethodInfo method = (MethodInfo)call.MethodBase;
            Calls.Add(method.Name + "(" + string.Join(",", call.Args) + ")");
            object answer;
            if (!Answers.TryGetValue(method.Name, out answer) && method.ReturnType != typeof(void) && method.ReturnType.IsValueType)
            {
                answer = Activator.CreateInstance(method.ReturnType);
            }
            return new ReturnMessage(answer, null, 0, call.LogicalCallContext, call);
        }
    }
}
