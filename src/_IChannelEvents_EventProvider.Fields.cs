using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace SPIIPLUSCOM450Lib
{
	internal sealed partial class _IChannelEvents_EventProvider
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		private IConnectionPoint m_ConnectionPoint;
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Unadvises every helper and releases the connection point, as remove does after the last
		/// helper. A plain method: C# allows no destructor beside a method of this name (CS0465).
		/// </summary>
		public void Finalize()
		{
			lock (this)
			{
				if (m_ConnectionPoint != null)
				{
					foreach (_IChannelEvents_SinkHelper helper in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(helper.m_dwCookie);
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
		}
	}
}
