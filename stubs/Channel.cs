// Stand-in for the channel COM object, whose server needs Windows, the controller's COM server and a
// controller. It holds the one connection point for _IChannelEvents, and Raise plays the controller
// firing an event into every advised sink. Compiled into the example and the tests, not the library.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace SPIIPLUSCOM450Lib
{
	public sealed class Channel : IConnectionPointContainer
	{
		const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
		readonly ConnectionPoint m_Point = new ConnectionPoint();

		public void Raise(Action<_IChannelEvents> fire)
		{
			foreach (_IChannelEvents sink in m_Point.Sinks.Values)
			{
				fire(sink);
			}
		}

		public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
		{
			if (riid != typeof(_IChannelEvents).GUID)
			{
				throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
			}
			// The provider releases the point with Marshal.ReleaseComObject, so hand it out as a
			// COM object wrapping the managed point, as the runtime would hand out the server's.
			IntPtr unk = Marshal.GetIUnknownForObject(m_Point);
			object rcw = Marshal.GetTypedObjectForIUnknown(unk, Type.GetType("System.__ComObject"));
			Marshal.Release(unk);
			ppCP = (IConnectionPoint)rcw;
		}

		public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
		{
			throw new NotImplementedException();
		}

		sealed class ConnectionPoint : IConnectionPoint
		{
			public readonly Dictionary<int, _IChannelEvents> Sinks = new Dictionary<int, _IChannelEvents>();
			int m_LastCookie;

			public void Advise(object pUnkSink, out int pdwCookie)
			{
				pdwCookie = ++m_LastCookie;
				Sinks.Add(pdwCookie, (_IChannelEvents)pUnkSink);
			}

			public void Unadvise(int dwCookie)
			{
				if (!Sinks.Remove(dwCookie))
				{
					throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
				}
			}

			public void GetConnectionInterface(out Guid pIID)
			{
				throw new NotImplementedException();
			}

			public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
			{
				throw new NotImplementedException();
			}

			public void EnumConnections(out IEnumConnections ppEnum)
			{
				throw new NotImplementedException();
			}
		}
	}
}
