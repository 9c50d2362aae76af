/*
 * Turns callbacks from a COM event source into .NET delegate calls, with one add_ and remove_
 * method pair for each _IChannelEvents event. The constructor only stores the connection-point
 * container; the first add of any event calls Init to look up the _IChannelEvents connection point
 * and create the helper list. Every add creates its own _IChannelEvents_SinkHelper, advises it on
 * that shared connection point and keeps the returned cookie, so each registered handler has its
 * own COM subscription. Removing a handler unadvises its helper, and removing the last helper
 * releases the connection point and clears both fields so a later add binds again. All add and
 * remove methods lock on this instance, so the connection point and list always change together.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
namespace SPIIPLUSCOM450Lib
{
	/// <summary>
	///EventProvider for _IChannelEvents. This class contains a manual conversion of COM events to .NET events.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	internal sealed partial class _IChannelEvents_EventProvider : System.IDisposable  
	{
		/// <summary>
		/// Lazily binds to the event source: asks the stored container for the connection point
		/// whose interface ID is the GUID of _IChannelEvents, keeps it in m_ConnectionPoint and
		/// starts an empty helper list. Each add method calls it only while m_ConnectionPoint is
		/// null, which means before the first subscription or after the last one was removed.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pConnectionPoint = null;
			// typeof(...).GUID reads the interface's Guid attribute; it is copied to a local
			// because FindConnectionPoint takes the interface ID by ref.
			Guid _uuid = typeof(_IChannelEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref _uuid, out pConnectionPoint);
			// Stored only after the lookup returns, so if the lookup throws, m_ConnectionPoint
			// stays null and the next add tries Init again.
			m_ConnectionPoint = pConnectionPoint;
			// A fresh list for each binding; its entries are the helpers advised on the connection
			// point just stored, whose cookies the remove methods later pass to Unadvise.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_PEGEvent
		/// </summary>		
		public void add_PEG(_IChannelEvents_PEGEventHandler handler)
		{
			// Serializes with every other add_ and remove_ method on this instance, so Init,
			// Advise and the list insertion act as one step against a removal that might release
			// the connection point.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					// Runs on the first subscription, or on the first one after the last helper
					// was removed.
					Init();
				}
				// One helper per handler; it is the object the COM source calls back, and only its
				// PEG delegate is set.
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// Advise registers the helper with the source and returns a cookie that names this
				// one subscription; if it throws, the helper never reaches the list.
				m_ConnectionPoint.Advise(helper, out _cookie);
				// Kept on the helper because remove_PEG needs it for Unadvise.
				helper.m_dwCookie = _cookie;
				// Combining the helper's still-null delegate with the handler yields just the
				// handler, so the stored delegate equals the argument. A null handler leaves it
				// null, and such a helper is never matched by remove_PEG.
				helper.m_PEGDelegate = (_IChannelEvents_PEGEventHandler)System.Delegate.Combine(helper.m_PEGDelegate, handler);
				// The list holds helpers of every event type in subscription order; the remove
				// methods scan it from the front.
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_PEG(_IChannelEvents_PEGEventHandler handler)
		{
			lock (this)
			{
				// Null means nothing is subscribed, either never added or the last helper was
				// removed, so the call does nothing. An unknown handler is likewise ignored.
				if (m_aEventSinkHelpers != null)
				{
					// Captured before any removal; since the loop breaks right after RemoveAt, the
					// shortened list is never indexed past its end, and the value still holds the
					// size before removal for the check below.
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Delegate.Equals compares target object and method, so a handler built
						// again from the same instance method still matches. Helpers made for
						// other events have a null PEG delegate and are skipped. If one handler
						// was added twice, each call removes only the earliest helper.
						if (helper.m_PEGDelegate != null && helper.m_PEGDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Unadvise with the stored cookie ends only this helper's COM
							// subscription; other helpers on the connection point stay advised.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// _numEventHelpers is the count before RemoveAt, so 1 means the list
							// is now empty. Example: two helpers; removing one sees 2 and keeps
							// the binding, removing the other sees 1 and releases it.
							if (_numEventHelpers == 1)
							{
								// Releasing the wrapper and nulling both fields returns the
								// provider to its just-constructed state; the next add of any
								// event calls Init again.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							// Stop at the first match; the index and the captured count are no
							// longer valid for the shortened list.
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_MARK1Event
		/// </summary>		
		public void add_MARK1(_IChannelEvents_MARK1EventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// Each add advises separately, so adding a PEG and a MARK1 handler yields two
				// cookies on the same connection point, and the source calls both helpers.
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Only m_MARK1Delegate is set; the helper's other event delegates stay null.
				helper.m_MARK1Delegate = (_IChannelEvents_MARK1EventHandler)System.Delegate.Combine(helper.m_MARK1Delegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MARK1(_IChannelEvents_MARK1EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only helpers whose MARK1 delegate is set can match, so this never
						// unadvises a helper created by another add_ method.
						if (helper.m_MARK1Delegate != null && helper.m_MARK1Delegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Trace: helpers [PEG, MARK1]; removing the MARK1 handler finds it at
							// i = 1 with a count of 2, so the connection point stays bound for the
							// PEG helper.
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_MARK2Event
		/// </summary>		
		public void add_MARK2(_IChannelEvents_MARK2EventHandler handler)
		{
			lock (this)
			{
				// m_ConnectionPoint alone decides whether to call Init; the list is not checked
				// because Init sets both fields and the remove methods clear both together.
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// The helper's MARK2 delegate now holds exactly this one handler, never a chain of
				// several.
				helper.m_MARK2Delegate = (_IChannelEvents_MARK2EventHandler)System.Delegate.Combine(helper.m_MARK2Delegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MARK2(_IChannelEvents_MARK2EventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MARK2Delegate != null && helper.m_MARK2Delegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Release happens only on the removal that empties the list, whichever
							// event type that last helper belongs to.
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_EMERGENCYEvent
		/// </summary>		
		public void add_EMERGENCY(_IChannelEvents_EMERGENCYEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				// The helper is created before Advise because the connection point needs the sink
				// object it will call.
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Sets the EMERGENCY slot on the new helper; other helpers that already hold
				// EMERGENCY handlers are left untouched.
				helper.m_EMERGENCYDelegate = (_IChannelEvents_EMERGENCYEventHandler)System.Delegate.Combine(helper.m_EMERGENCYDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_EMERGENCY(_IChannelEvents_EMERGENCYEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// A handler that was never added here, or was already removed, matches
						// nothing, and the loop ends without change.
						if (helper.m_EMERGENCYDelegate != null && helper.m_EMERGENCYDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_PHYSICALMOTIONENDEvent
		/// </summary>		
		public void add_PHYSICALMOTIONEND(_IChannelEvents_PHYSICALMOTIONENDEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				helper.m_PHYSICALMOTIONENDDelegate = (_IChannelEvents_PHYSICALMOTIONENDEventHandler)System.Delegate.Combine(helper.m_PHYSICALMOTIONENDDelegate, handler);
				// Insertion comes last, so the list only holds helpers that were advised
				// successfully and carry a cookie.
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_PHYSICALMOTIONEND(_IChannelEvents_PHYSICALMOTIONENDEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Matching uses the PHYSICALMOTIONEND delegate only, so a helper for
						// another event with the same target and method is not affected.
						if (helper.m_PHYSICALMOTIONENDDelegate != null && helper.m_PHYSICALMOTIONENDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Example: one PHYSICALMOTIONEND handler and nothing else; the count
							// is 1, so after Unadvise the connection point is released and both
							// fields become null.
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_LOGICALMOTIONENDEvent
		/// </summary>		
		public void add_LOGICALMOTIONEND(_IChannelEvents_LOGICALMOTIONENDEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// Advise happens while the lock is held, so a concurrent remove cannot release
				// m_ConnectionPoint between the null check and this call.
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				helper.m_LOGICALMOTIONENDDelegate = (_IChannelEvents_LOGICALMOTIONENDEventHandler)System.Delegate.Combine(helper.m_LOGICALMOTIONENDDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_LOGICALMOTIONEND(_IChannelEvents_LOGICALMOTIONENDEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// The null check before Equals skips helpers made for other events, whose
						// LOGICALMOTIONEND delegate was never set.
						if (helper.m_LOGICALMOTIONENDDelegate != null && helper.m_LOGICALMOTIONENDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_MOTIONFAILUREEvent
		/// </summary>		
		public void add_MOTIONFAILURE(_IChannelEvents_MOTIONFAILUREEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// If Advise throws, any Init done above still stands, leaving a bound connection
				// point with an empty list until the next add.
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				helper.m_MOTIONFAILUREDelegate = (_IChannelEvents_MOTIONFAILUREEventHandler)System.Delegate.Combine(helper.m_MOTIONFAILUREDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MOTIONFAILURE(_IChannelEvents_MOTIONFAILUREEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Scans helpers of all event types in insertion order and removes the
						// first MOTIONFAILURE match.
						if (helper.m_MOTIONFAILUREDelegate != null && helper.m_MOTIONFAILUREDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_MOTORFAILUREEvent
		/// </summary>		
		public void add_MOTORFAILURE(_IChannelEvents_MOTORFAILUREEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// The cookie is an int supplied by the source; the code never interprets it, only
				// hands it back to Unadvise.
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				helper.m_MOTORFAILUREDelegate = (_IChannelEvents_MOTORFAILUREEventHandler)System.Delegate.Combine(helper.m_MOTORFAILUREDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MOTORFAILURE(_IChannelEvents_MOTORFAILUREEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MOTORFAILUREDelegate != null && helper.m_MOTORFAILUREDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// When other helpers remain, the count is above 1 and the list and
							// connection point are kept.
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_PROGRAMENDEvent
		/// </summary>		
		public void add_PROGRAMEND(_IChannelEvents_PROGRAMENDEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Handlers for the same event added by separate calls live in separate helpers,
				// each invoked by the source on its own subscription.
				helper.m_PROGRAMENDDelegate = (_IChannelEvents_PROGRAMENDEventHandler)System.Delegate.Combine(helper.m_PROGRAMENDDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_PROGRAMEND(_IChannelEvents_PROGRAMENDEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Adding one PROGRAMEND handler twice creates two helpers; two remove
						// calls are needed to unadvise both.
						if (helper.m_PROGRAMENDDelegate != null && helper.m_PROGRAMENDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_ACSPLCOMMANDEvent
		/// </summary>		
		public void add_ACSPLCOMMAND(_IChannelEvents_ACSPLCOMMANDEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Combine returns a plain Delegate, hence the cast back to the ACSPLCOMMAND
				// handler type.
				helper.m_ACSPLCOMMANDDelegate = (_IChannelEvents_ACSPLCOMMANDEventHandler)System.Delegate.Combine(helper.m_ACSPLCOMMANDDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_ACSPLCOMMAND(_IChannelEvents_ACSPLCOMMANDEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ACSPLCOMMANDDelegate != null && helper.m_ACSPLCOMMANDDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							// Removal from the list precedes Unadvise; if Unadvise throws, the
							// helper is already gone from the list.
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_ACSPLPROGRAMEvent
		/// </summary>		
		public void add_ACSPLPROGRAM(_IChannelEvents_ACSPLPROGRAMEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Sets the ACSPLPROGRAM slot; the helper's other event delegates stay null.
				helper.m_ACSPLPROGRAMDelegate = (_IChannelEvents_ACSPLPROGRAMEventHandler)System.Delegate.Combine(helper.m_ACSPLPROGRAMDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_ACSPLPROGRAM(_IChannelEvents_ACSPLPROGRAMEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_ACSPLPROGRAMDelegate != null && helper.m_ACSPLPROGRAMDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// The check uses the count taken before RemoveAt, not the list's
							// current Count, which would be one lower here.
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_INPUTEvent
		/// </summary>		
		public void add_INPUT(_IChannelEvents_INPUTEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Sets the INPUT slot on the new helper; one cookie is added to the connection
				// point for each INPUT handler added.
				helper.m_INPUTDelegate = (_IChannelEvents_INPUTEventHandler)System.Delegate.Combine(helper.m_INPUTDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_INPUT(_IChannelEvents_INPUTEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Each helper holds a single handler, so Equals compares one delegate with
						// another rather than searching an invocation list.
						if (helper.m_INPUTDelegate != null && helper.m_INPUTDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_MESSAGEEvent
		/// </summary>		
		public void add_MESSAGE(_IChannelEvents_MESSAGEEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// Binding and subscription happen in one locked call, so subscribing to any event
				// is enough to bind the provider.
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				helper.m_MESSAGEDelegate = (_IChannelEvents_MESSAGEEventHandler)System.Delegate.Combine(helper.m_MESSAGEDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MESSAGE(_IChannelEvents_MESSAGEEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MESSAGEDelegate != null && helper.m_MESSAGEDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								// Releases the connection point here only when this MESSAGE helper
								// was the last helper of any event type.
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_MOTIONSTARTEvent
		/// </summary>		
		public void add_MOTIONSTART(_IChannelEvents_MOTIONSTARTEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Combining with a still-null delegate stores only this MOTIONSTART handler on the
				// helper.
				helper.m_MOTIONSTARTDelegate = (_IChannelEvents_MOTIONSTARTEventHandler)System.Delegate.Combine(helper.m_MOTIONSTARTDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MOTIONSTART(_IChannelEvents_MOTIONSTARTEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_MOTIONSTARTDelegate != null && helper.m_MOTIONSTARTDelegate.Equals(handler))
						{
							// The index i stays valid for RemoveAt because nothing else changes
							// the list while the lock is held.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_MOTIONPHASECHANGEEvent
		/// </summary>		
		public void add_MOTIONPHASECHANGE(_IChannelEvents_MOTIONPHASECHANGEEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// Reuses the connection point bound by any earlier add, so subscriptions to
				// different events share one connection point.
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				helper.m_MOTIONPHASECHANGEDelegate = (_IChannelEvents_MOTIONPHASECHANGEEventHandler)System.Delegate.Combine(helper.m_MOTIONPHASECHANGEDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_MOTIONPHASECHANGE(_IChannelEvents_MOTIONPHASECHANGEEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Looks for the MOTIONPHASECHANGE handler only; helpers for other events
						// are left alone.
						if (helper.m_MOTIONPHASECHANGEDelegate != null && helper.m_MOTIONPHASECHANGEDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_TRIGGEREvent
		/// </summary>		
		public void add_TRIGGER(_IChannelEvents_TRIGGEREventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				// After Unadvise, a cookie is no longer used; each new TRIGGER subscription gets
				// its own from Advise.
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				helper.m_TRIGGERDelegate = (_IChannelEvents_TRIGGEREventHandler)System.Delegate.Combine(helper.m_TRIGGERDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_TRIGGER(_IChannelEvents_TRIGGEREventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_TRIGGERDelegate != null && helper.m_TRIGGERDelegate.Equals(handler))
						{
							// Trace: helpers [TRIGGER h, TRIGGER h]; one call removes index 0 only
							// and leaves the second subscription active.
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		///<summary>
		/// Add or remove a handler for _IChannelEvents_CYCLEEvent
		/// </summary>		
		public void add_CYCLE(_IChannelEvents_CYCLEEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IChannelEvents_SinkHelper helper = new _IChannelEvents_SinkHelper();
				int _cookie = 0;
				m_ConnectionPoint.Advise(helper, out _cookie);
				helper.m_dwCookie = _cookie;
				// Sets the CYCLE slot; the helper is added to the same shared list as every other
				// event's helpers.
				helper.m_CYCLEDelegate = (_IChannelEvents_CYCLEEventHandler)System.Delegate.Combine(helper.m_CYCLEDelegate, handler);
				m_aEventSinkHelpers.Add(helper);
			}
		}
		public void remove_CYCLE(_IChannelEvents_CYCLEEventHandler handler)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers != null)
				{
					int _numEventHelpers = m_aEventSinkHelpers.Count;
					for (int i = 0; i < _numEventHelpers; i++)			
					{
						_IChannelEvents_SinkHelper helper = (_IChannelEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (helper.m_CYCLEDelegate != null && helper.m_CYCLEDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(helper.m_dwCookie);
							// Removing the last CYCLE helper when no other helpers exist releases
							// the connection point just as every other remove method does.
							if (_numEventHelpers == 1)
							{
								Marshal.ReleaseComObject(m_ConnectionPoint);
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					} 
				}
			}
		}
		/// <summary>
		/// Only stores the container; no COM call happens until the first add. The cast throws
		/// InvalidCastException when the object does not implement IConnectionPointContainer.
		/// </summary>
		public _IChannelEvents_EventProvider(Object container)
		{
			m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}
		/// <summary>
		/// Calls the class's Finalize method, then GC.SuppressFinalize tells the runtime not to
		/// finalize this object later.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
	}
}
