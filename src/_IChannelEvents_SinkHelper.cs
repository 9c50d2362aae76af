/*
 * Turns calls on the event interface into delegate calls. Each of its seventeen interface methods
 * reads only the delegate field of the same event and calls it with Param if it is set, or returns
 * if it is not. Channel.Raise fires an event into every advised sink, so a helper whose only
 * delegate is for another event stays silent. The provider's Finalize walks its helper list and
 * unadvises each helper by m_dwCookie, so that cookie is what ties a helper to its connection.
 */
namespace SPIIPLUSCOM450Lib
{
	/// <summary>
	/// The sink advised for one handler: the event that the handler was added for calls it, the rest do nothing.
	/// </summary>
	public sealed class _IChannelEvents_SinkHelper : _IChannelEvents
	{
		/// <summary>
		/// Holds the cookie from Advise, which Finalize passes to Unadvise. Channel's connection
		/// point numbers cookies 1, 2, 3 in order of Advise and throws for a cookie it no longer
		/// holds, so this value must stay as Advise set it.
		/// </summary>
		public int m_dwCookie;
		/// <summary>
		/// Each delegate field is read only by the method of the same event, and while it is null
		/// that method does nothing.
		/// </summary>
		public _IChannelEvents_PEGEventHandler m_PEGDelegate;
		public _IChannelEvents_MARK1EventHandler m_MARK1Delegate;
		public _IChannelEvents_MARK2EventHandler m_MARK2Delegate;
		public _IChannelEvents_EMERGENCYEventHandler m_EMERGENCYDelegate;
		public _IChannelEvents_PHYSICALMOTIONENDEventHandler m_PHYSICALMOTIONENDDelegate;
		public _IChannelEvents_LOGICALMOTIONENDEventHandler m_LOGICALMOTIONENDDelegate;
		public _IChannelEvents_MOTIONFAILUREEventHandler m_MOTIONFAILUREDelegate;
		public _IChannelEvents_MOTORFAILUREEventHandler m_MOTORFAILUREDelegate;
		public _IChannelEvents_PROGRAMENDEventHandler m_PROGRAMENDDelegate;
		public _IChannelEvents_ACSPLCOMMANDEventHandler m_ACSPLCOMMANDDelegate;
		public _IChannelEvents_ACSPLPROGRAMEventHandler m_ACSPLPROGRAMDelegate;
		public _IChannelEvents_INPUTEventHandler m_INPUTDelegate;
		public _IChannelEvents_MESSAGEEventHandler m_MESSAGEDelegate;
		public _IChannelEvents_MOTIONSTARTEventHandler m_MOTIONSTARTDelegate;
		public _IChannelEvents_MOTIONPHASECHANGEEventHandler m_MOTIONPHASECHANGEDelegate;
		public _IChannelEvents_TRIGGEREventHandler m_TRIGGERDelegate;
		public _IChannelEvents_CYCLEEventHandler m_CYCLEDelegate;
		public void PEG(int Param)
		{
			// Without this check, firing PEG into a helper made for another event would throw a
			// NullReferenceException out of Raise.
			if (m_PEGDelegate != null)
			{
				// Param is passed on unchanged: in the tests, PEG(0x5) reaches the handler as 5.
				m_PEGDelegate(Param);
			}
		}
		public void MARK1(int Param)
		{
			if (m_MARK1Delegate != null)
			{
				m_MARK1Delegate(Param);
			}
		}
		public void MARK2(int Param)
		{
			if (m_MARK2Delegate != null)
			{
				m_MARK2Delegate(Param);
			}
		}
		public void EMERGENCY(int Param)
		{
			if (m_EMERGENCYDelegate != null)
			{
				m_EMERGENCYDelegate(Param);
			}
		}
		public void PHYSICALMOTIONEND(int Param)
		{
			if (m_PHYSICALMOTIONENDDelegate != null)
			{
				m_PHYSICALMOTIONENDDelegate(Param);
			}
		}
		public void LOGICALMOTIONEND(int Param)
		{
			if (m_LOGICALMOTIONENDDelegate != null)
			{
				m_LOGICALMOTIONENDDelegate(Param);
			}
		}
		public void MOTIONFAILURE(int Param)
		{
			if (m_MOTIONFAILUREDelegate != null)
			{
				m_MOTIONFAILUREDelegate(Param);
			}
		}
		public void MOTORFAILURE(int Param)
		{
			if (m_MOTORFAILUREDelegate != null)
			{
				m_MOTORFAILUREDelegate(Param);
			}
		}
		public void PROGRAMEND(int Param)
		{
			if (m_PROGRAMENDDelegate != null)
			{
				m_PROGRAMENDDelegate(Param);
			}
		}
		public void ACSPLCOMMAND(int Param)
		{
			if (m_ACSPLCOMMANDDelegate != null)
			{
				m_ACSPLCOMMANDDelegate(Param);
			}
		}
		public void ACSPLPROGRAM(int Param)
		{
			if (m_ACSPLPROGRAMDelegate != null)
			{
				m_ACSPLPROGRAMDelegate(Param);
			}
		}
		public void INPUT(int Param)
		{
			if (m_INPUTDelegate != null)
			{
				m_INPUTDelegate(Param);
			}
		}
		public void MESSAGE(int Param)
		{
			if (m_MESSAGEDelegate != null)
			{
				m_MESSAGEDelegate(Param);
			}
		}
		public void MOTIONSTART(int Param)
		{
			if (m_MOTIONSTARTDelegate != null)
			{
				m_MOTIONSTARTDelegate(Param);
			}
		}
		public void MOTIONPHASECHANGE(int Param)
		{
			if (m_MOTIONPHASECHANGEDelegate != null)
			{
				m_MOTIONPHASECHANGEDelegate(Param);
			}
		}
		public void TRIGGER(int Param)
		{
			if (m_TRIGGERDelegate != null)
			{
				m_TRIGGERDelegate(Param);
			}
		}
		public void CYCLE(int Param)
		{
			// An exception from a handler is not caught here, so it leaves Raise's loop and the
			// sinks after this one get no call for that event.
			if (m_CYCLEDelegate != null)
			{
				m_CYCLEDelegate(Param);
			}
		}
	}
}
