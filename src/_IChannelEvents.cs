/*
 * Declares the interface that the channel's connection point calls into; each sink helper
 * implements it, and Channel.Raise calls its methods on every advised sink, one call per event.
 */
using System.Runtime.InteropServices;
namespace SPIIPLUSCOM450Lib
{
	/// <summary>
	/// The outgoing event interface of the channel object, one method per event.
	/// </summary>
	[Guid("D5D9738B-B337-4E6F-B3F5-8E81DBEC1553"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IChannelEvents
	{
		/// <summary>
		/// Each method takes one int and returns nothing, the signature of the delegate for the
		/// same event.
		/// </summary>
		void PEG(int Param);
		void MARK1(int Param);
		void MARK2(int Param);
		void EMERGENCY(int Param);
		void PHYSICALMOTIONEND(int Param);
		void LOGICALMOTIONEND(int Param);
		void MOTIONFAILURE(int Param);
		void MOTORFAILURE(int Param);
		void PROGRAMEND(int Param);
		void ACSPLCOMMAND(int Param);
		void ACSPLPROGRAM(int Param);
		void INPUT(int Param);
		void MESSAGE(int Param);
		void MOTIONSTART(int Param);
		void MOTIONPHASECHANGE(int Param);
		void TRIGGER(int Param);
		void CYCLE(int Param);
	}
}
