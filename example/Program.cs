using System;
using SPIIPLUSCOM450Lib;

// Does the runtime's part: creates the provider on the channel, subscribes, and lets the
// stand-in channel raise events as the controller would.
static class Program
{
	static void Main()
	{
		Channel channel = new Channel();
		_IChannelEvents_EventProvider provider = new _IChannelEvents_EventProvider(channel);
		_IChannelEvents_PHYSICALMOTIONENDEventHandler motionEnd = Param => Console.WriteLine("PHYSICALMOTIONEND 0x" + Param.ToString("X"));
		_IChannelEvents_INPUTEventHandler input = Param => Console.WriteLine("INPUT 0x" + Param.ToString("X"));
		provider.add_PHYSICALMOTIONEND(motionEnd);
		provider.add_INPUT(input);

		channel.Raise(sink => sink.PHYSICALMOTIONEND(0x3));
		channel.Raise(sink => sink.INPUT(0x10));

		provider.remove_INPUT(input);
		Console.WriteLine("INPUT handler removed");
		channel.Raise(sink => sink.PHYSICALMOTIONEND(0x4));
		channel.Raise(sink => sink.INPUT(0x20));

		provider.Dispose();
		Console.WriteLine("provider disposed");
		channel.Raise(sink => sink.PHYSICALMOTIONEND(0x8));
	}
}
