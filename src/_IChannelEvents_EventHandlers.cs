/*
 * Declares one delegate type for each event of the channel interface, each with the same
 * single-int signature as its interface method. This lets a sink helper pass the event's Param
 * unchanged to the handler kept in its matching field.
 */
namespace SPIIPLUSCOM450Lib
{
	// Param is the bit mask of the axes, buffers or inputs that the event concerns.
	public delegate void _IChannelEvents_PEGEventHandler(int Param);
	/// <summary>
	/// Because each event has its own delegate type, a MARK1 handler cannot be passed where a PEG
	/// handler is expected, which ties every add or remove call to one event.
	/// </summary>
	public delegate void _IChannelEvents_MARK1EventHandler(int Param);
	public delegate void _IChannelEvents_MARK2EventHandler(int Param);
	public delegate void _IChannelEvents_EMERGENCYEventHandler(int Param);
	public delegate void _IChannelEvents_PHYSICALMOTIONENDEventHandler(int Param);
	public delegate void _IChannelEvents_LOGICALMOTIONENDEventHandler(int Param);
	public delegate void _IChannelEvents_MOTIONFAILUREEventHandler(int Param);
	public delegate void _IChannelEvents_MOTORFAILUREEventHandler(int Param);
	public delegate void _IChannelEvents_PROGRAMENDEventHandler(int Param);
	public delegate void _IChannelEvents_ACSPLCOMMANDEventHandler(int Param);
	public delegate void _IChannelEvents_ACSPLPROGRAMEventHandler(int Param);
	public delegate void _IChannelEvents_INPUTEventHandler(int Param);
	public delegate void _IChannelEvents_MESSAGEEventHandler(int Param);
	public delegate void _IChannelEvents_MOTIONSTARTEventHandler(int Param);
	public delegate void _IChannelEvents_MOTIONPHASECHANGEEventHandler(int Param);
	public delegate void _IChannelEvents_TRIGGEREventHandler(int Param);
	public delegate void _IChannelEvents_CYCLEEventHandler(int Param);
}
