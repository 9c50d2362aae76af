/*
 * Tests the event provider against the Channel class. The constructor gives each test a new
 * channel, call log and provider. Each test adds and removes handlers, fires events with Raise and
 * compares the log with what it expects. Dispose runs after every test, so handlers a test leaves
 * advised are still unadvised.
 */
using System;
using System.Collections.Generic;
using SPIIPLUSCOM450Lib;
using Xunit;

public class EventProviderTests : IDisposable
{
	readonly Channel channel = new Channel();
	readonly List<string> calls = new List<string>();
	readonly _IChannelEvents_EventProvider provider;

	public EventProviderTests()
	{
		provider = new _IChannelEvents_EventProvider(channel);
	}

	// Releases the connection point that a test left open, before the test domain unloads.
	public void Dispose()
	{
		provider.Dispose();
	}

	void Peg(int Param) { calls.Add("PEG " + Param); }
	void Cycle(int Param) { calls.Add("CYCLE " + Param); }

	void RaiseBoth()
	{
		channel.Raise(sink => sink.PEG(1));
		channel.Raise(sink => sink.CYCLE(2));
	}

	[Fact]
	public void HandlerGetsTheParamOfItsOwnEventOnly()
	{
		provider.add_PEG(Peg);
		provider.add_MARK1(Param => calls.Add("MARK1 " + Param));
		channel.Raise(sink => sink.PEG(0x5));
		Assert.Equal(new[] { "PEG 5" }, calls);
	}

	[Fact]
	public void RemoveWithAnEqualDelegateStopsThatHandlerOnly()
	{
		provider.add_PEG(Peg);
		provider.add_CYCLE(Cycle);
		// A new delegate over the same target and method compares equal to the one added, and the
		// test expects remove to match it by that equality.
		provider.remove_PEG(new _IChannelEvents_PEGEventHandler(Peg));
		RaiseBoth();
		Assert.Equal(new[] { "CYCLE 2" }, calls);
	}

	[Fact]
	public void DisposeStopsEveryHandlerAndASecondDisposeDoesNothing()
	{
		provider.add_PEG(Peg);
		provider.add_CYCLE(Cycle);
		provider.Dispose();
		// The second Dispose must not throw, and teardown then calls Dispose a third time.
		provider.Dispose();
		RaiseBoth();
		Assert.Empty(calls);
	}

	[Fact]
	public void AddAfterTheLastRemoveLooksTheConnectionPointUpAgain()
	{
		provider.add_PEG(Peg);
		provider.remove_PEG(Peg);
		provider.add_CYCLE(Cycle);
		RaiseBoth();
		Assert.Equal(new[] { "CYCLE 2" }, calls);
	}

	[Fact]
	public void HandlerAddedTwiceNeedsTwoRemoves()
	{
		provider.add_PEG(Peg);
		provider.add_PEG(Peg);
		provider.remove_PEG(Peg);
		// Only one of the two PEG handlers is still advised here, so the log gets "PEG 1" once.
		// After the second remove, PEG(3) logs nothing.
		channel.Raise(sink => sink.PEG(1));
		provider.remove_PEG(Peg);
		channel.Raise(sink => sink.PEG(3));
		Assert.Equal(new[] { "PEG 1" }, calls);
	}

	[Fact]
	public void RemoveBeforeAnyAddOrOfAHandlerNeverAddedDoesNothing()
	{
		provider.remove_PEG(Peg);
		provider.add_CYCLE(Cycle);
		provider.remove_PEG(Peg);
		// A lambda made here equals no handler that was added, so CYCLE must stay advised.
		provider.remove_CYCLE(Param => calls.Add("other " + Param));
		RaiseBoth();
		Assert.Equal(new[] { "CYCLE 2" }, calls);
	}

	[Fact]
	public void ContainerWithoutConnectionPointsIsRefused()
	{
		// A plain object is no IConnectionPointContainer, so the test expects the constructor to
		// throw InvalidCastException.
		Assert.Throws<InvalidCastException>(() => new _IChannelEvents_EventProvider(new object()));
	}
}
