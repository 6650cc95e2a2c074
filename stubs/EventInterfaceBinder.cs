// Stand-in for the piece of the .NET Framework's COM support that Mono lacks: casting a COM object
// to an imported event interface. The Framework creates the event provider that the interface's
// ComEventInterfaceAttribute names, with the COM object, and sends the events' add and remove to it.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
    public static class EventInterfaceBinder
    {
        /// <summary>What the cast (TEventInterface)comObject gives on the .NET Framework.</summary>
        public static TEventInterface Bind<TEventInterface>(object comObject)
        {
            ComEventInterfaceAttribute attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(TEventInterface), typeof(ComEventInterfaceAttribute));
            try
            {
                return (TEventInterface)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { comObject }, null);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }
    }
}
