/*
 * Lets .NET code subscribe to and unsubscribe from the events of a COM object through that
 * object's connection point, giving each handler its own sink object. On first use, each add_
 * method resolves the connection point from the container. It then creates a sink, registers it
 * with Advise, stores the returned cookie and the handler on that sink, and keeps the sink in one
 * shared list. Each remove_ method searches that list for the sink holding an equal handler, takes
 * it out and calls Unadvise with its cookie. When the last sink leaves the list, the connection
 * point is released and the state resets, so the next add starts over; all of these calls lock on
 * the provider instance.
 */
namespace QuaviVex {
    internal sealed partial class _DMelleDorEvents_EventProvider : _DMelleDorEvents_Event, System.IDisposable {
        /// <summary>
        /// Set once by the constructor and never cleared; Init asks it for the connection point
        /// each time the provider has to reconnect after its last sink was removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds every live sink helper, across all event kinds, in the order they were added. It
        /// is null before the first add and again after the last remove, and is replaced by a fresh
        /// empty list whenever Init runs.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null means not connected: the add_ methods test this field to decide whether Init must
        /// run first. It is set by Init and cleared, after ReleaseComObject, when the last sink is
        /// removed.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Connects lazily. It is called only from the add_ methods, while they hold the lock on
        /// this instance, and only when m_ConnectionPoint is null. If FindConnectionPoint fails,
        /// the interop layer raises the failing result as an exception. Both fields then keep their
        /// old values, so the add that called Init adds nothing and a later add tries again.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint v_ConnectionPoint = null;
            // The interface ID of the outgoing interface whose connection point is wanted, built
            // from a fixed 16-byte array through the Guid byte-array constructor. It is passed by
            // ref only because the FindConnectionPoint signature demands it.
            System.Guid v_DIID = new System.Guid( new byte[]{ (byte)(byte)178, (byte)(byte)152, (byte)(byte)192, (byte)(byte)57, (byte)(byte)49, (byte)(byte)194, (byte)(byte)72, (byte)(byte)78, (byte)(byte)151, (byte)(byte)72, (byte)(byte)123, (byte)(byte)234, (byte)(byte)2, (byte)(byte)97, (byte)(byte)154, (byte)(byte)57} );
            this.m_ConnectionPointContainer.FindConnectionPoint(ref v_DIID, out v_ConnectionPoint);
            this.m_ConnectionPoint = ( (System.Runtime.InteropServices.ComTypes.IConnectionPoint )(v_ConnectionPoint) );
            // A fresh list replaces any earlier one. This is consistent because Init runs only
            // when the connection point is null, and the remove path nulls the list at the same
            // moment.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        /// <summary>
        /// Subscribes one click handler by giving it a dedicated sink and Advise registration, so
        /// two calls with the same handler produce two sinks and two cookies. The whole body runs
        /// under Monitor on this instance, which serializes it with every other add_ and remove_
        /// method of the provider.
        /// </summary>
        public void add_NotifyClick( _DMelleDorEvents_NotifyClickEventHandler handler ) {
            // The lock object is the provider itself; the finally block below releases it even
            // when Init, Advise or the list insert throws.
            System.Threading.Monitor.Enter( this );
            try {
                // Lazy connection: on the very first subscription, or on the first one after every
                // sink was removed, the connection point has to be found again.
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                // One new sink per subscription; the add code sets exactly one delegate field on
                // it, which is how the remove methods later tell event kinds apart.
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                // Advise registers the sink as a listener and returns a cookie identifying this
                // registration. If it throws, the sink never reaches the list and no handler is
                // stored.
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                // The cookie is kept on the sink because Unadvise in remove_NotifyClick needs
                // exactly this value to cancel this one registration.
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyClickDelegate = handler;
                // The list keeps the sink reachable from the provider so remove_ can find it; list
                // order decides which of two equal handlers is removed first.
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes the first sink, in list order, whose click delegate equals the given
        /// handler. If the list is null, which happens when nothing was ever added or everything
        /// was removed, or if no sink matches, the method returns without doing anything and raises
        /// no error.
        /// </summary>
        public void remove_NotifyClick( _DMelleDorEvents_NotifyClickEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    // The count is taken before any removal. It bounds the loop and also tells,
                    // below, whether the sink found was the only one left in the list.
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    // Linear scan over sinks of every event kind; sinks created by other add_
                    // methods have a null click delegate and are skipped by the null test.
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // The null test comes first so Equals is never called on a missing
                        // delegate. Delegate equality compares target and method, so a newly
                        // created delegate for the same method on the same object still matches.
                        if ((v_EventSink.m_NotifyClickDelegate != null ) && v_EventSink.m_NotifyClickDelegate.Equals( handler ) ) {
                            // The sink leaves the list before Unadvise runs, so an exception from
                            // Unadvise still leaves it out of the list and skips the release step
                            // below.
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            // Cancels only this sink's registration, using the cookie stored when
                            // it was added; other sinks keep receiving events.
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Count 1 means the list held only this sink. Example: after adding a
                            // click and a reset handler the count is 2, so removing the click
                            // handler keeps the connection; removing the reset handler next sees
                            // count 1 and disconnects.
                            if (v_Count == 1 ) {
                                // Drops this provider's reference to the COM connection point
                                // through its runtime callable wrapper before the field is
                                // cleared, instead of waiting for garbage collection.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so one call removes at most one
                            // subscription. It also keeps the loop from reading indexes beyond the
                            // shortened list, since the bound was fixed before RemoveAt.
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Same subscription steps as the click event, but the handler lands in the change-value
        /// delegate field. The lock, the lazy Init and the Advise cookie behave identically, so
        /// adding the same handler twice yields two independent registrations.
        /// </summary>
        public void add_NotifyChangeValue( _DMelleDorEvents_NotifyChangeValueEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                // A new sink per call, even when this handler is already subscribed; nothing in
                // this method checks for duplicates.
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                // Advise runs before the handler is stored, and the sink joins the list only after
                // both succeed.
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyChangeValueDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Looks only at the change-value delegate of each sink. If the handler was added twice,
        /// one call removes only the earlier of the two sinks, and a second call is needed for the
        /// other.
        /// </summary>
        public void remove_NotifyChangeValue( _DMelleDorEvents_NotifyChangeValueEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    // Captured once; with three sinks in the list the loop checks indexes 0 to 2
                    // and stops at the first match.
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyChangeValueDelegate != null ) && v_EventSink.m_NotifyChangeValueDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Disconnects only when this was the last sink of any event kind, not
                            // just the last change-value handler.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a reset handler. The structure matches every add_ method here: lock, connect
        /// if m_ConnectionPoint is null, Advise a new sink, then record the cookie, the delegate
        /// and the list entry.
        /// </summary>
        public void add_NotifyReset( _DMelleDorEvents_NotifyResetEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                // After an earlier remove emptied the list, this test sees null again and Init
                // rebuilds both the connection point and the list.
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                // Storing the cookie right after Advise lets a later remove_NotifyReset cancel
                // precisely this registration.
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyResetDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Reverses add_NotifyReset for the first sink whose reset delegate equals the handler.
        /// Sinks for other events stay in place and stay advised.
        /// </summary>
        public void remove_NotifyReset( _DMelleDorEvents_NotifyResetEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // A sink created for any other event has a null reset field and fails this
                        // test immediately.
                        if ((v_EventSink.m_NotifyResetDelegate != null ) && v_EventSink.m_NotifyResetDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Example: a list holding only this reset sink has count 1, so after
                            // Unadvise the connection point is released and both fields become
                            // null.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a handler for the event named NotifySumbit; the handler is kept in the sink's
        /// m_NotifySumbitDelegate field and nowhere else.
        /// </summary>
        public void add_NotifySumbit( _DMelleDorEvents_NotifySumbitEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                // Init needs the lock held here; two threads adding at once cannot both see null
                // and connect twice.
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // The delegate is assigned after the cookie; both stay on the sink object for as
                // long as it sits in the list.
                v_EventSink.m_NotifySumbitDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one NotifySumbit subscription matched by delegate equality; a handler that was
        /// never added leaves the list and the connection untouched.
        /// </summary>
        public void remove_NotifySumbit( _DMelleDorEvents_NotifySumbitEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // Matching uses Equals on the stored delegate with the handler as
                        // argument, so the comparison is made against the caller's delegate.
                        if ((v_EventSink.m_NotifySumbitDelegate != null ) && v_EventSink.m_NotifySumbitDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                // With the list set to null, later remove calls of any kind return
                                // at once until an add reconnects.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a document-opened handler; any exception from Init or Advise propagates to
        /// the caller after the finally block releases the lock.
        /// </summary>
        public void add_NotifyDocOpened( _DMelleDorEvents_NotifyDocOpenedEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                // Each Advise call hands the connection point a distinct sink object, so each
                // registration gets its own cookie.
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyDocOpenedDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Finds the first sink whose document-opened delegate equals the handler, removes it from
        /// the list, unadvises it and disconnects if it was the only sink.
        /// </summary>
        public void remove_NotifyDocOpened( _DMelleDorEvents_NotifyDocOpenedEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    // The list can only be non-null with at least one sink in it, because it is
                    // created by Init just before an add inserts a sink and is nulled when the
                    // last one leaves.
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyDocOpenedDelegate != null ) && v_EventSink.m_NotifyDocOpenedDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Only the count read before RemoveAt is compared, so this is true
                            // exactly when the list is now empty.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a page-change handler through its own sink; the sink list is shared with
        /// every other event, so the list mixes event kinds.
        /// </summary>
        public void add_NotifyChangePage( _DMelleDorEvents_NotifyChangePageEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                // Only m_NotifyChangePageDelegate is set on this sink, which later makes it
                // invisible to every remove_ method except remove_NotifyChangePage.
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyChangePageDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Reverses add_NotifyChangePage for one matching sink. A second identical handler, if
        /// added, stays subscribed until another call removes it.
        /// </summary>
        public void remove_NotifyChangePage( _DMelleDorEvents_NotifyChangePageEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyChangePageDelegate != null ) && v_EventSink.m_NotifyChangePageDelegate.Equals( handler ) ) {
                            // Removing at the current index is harmless here because the loop ends
                            // immediately afterwards with break.
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a handler for the current-user change event, with the same lock, lazy
        /// connection and per-handler Advise as the others.
        /// </summary>
        public void add_NotifyChangeCurrUser( _DMelleDorEvents_NotifyChangeCurrUserEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                // The out parameter starts at 0 and is overwritten by Advise; only the value
                // Advise returns is stored on the sink.
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyChangeCurrUserDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one matching current-user subscription; when nothing matches, the loop simply
        /// runs to its end without side effects.
        /// </summary>
        public void remove_NotifyChangeCurrUser( _DMelleDorEvents_NotifyChangeCurrUserEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyChangeCurrUserDelegate != null ) && v_EventSink.m_NotifyChangeCurrUserDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Releasing here means the next add_ of any event calls Init and looks
                            // up the connection point again from the stored container.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a close-document handler; like every add_ here, it never checks whether
        /// handler is null before storing it.
        /// </summary>
        public void add_NotifyCloseDoc( _DMelleDorEvents_NotifyCloseDocEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // The close-document handler is stored after a successful Advise.
                v_EventSink.m_NotifyCloseDocDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Finds and unsubscribes the first close-document sink whose delegate equals the handler;
        /// a null handler never matches a stored delegate, because Equals with a null argument
        /// returns false.
        /// </summary>
        public void remove_NotifyCloseDoc( _DMelleDorEvents_NotifyCloseDocEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyCloseDocDelegate != null ) && v_EventSink.m_NotifyCloseDocDelegate.Equals( handler ) ) {
                            // The list entry is removed first; the cookie is then read from the
                            // local variable, which still refers to the removed sink.
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a pen-color change handler through a dedicated sink and cookie.
        /// </summary>
        public void add_NotifyChangePenColor( _DMelleDorEvents_NotifyChangePenColorEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                // Connection state is shared across event kinds, so a pen-color subscription
                // reuses the connection point opened by any earlier add.
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyChangePenColorDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one pen-color handler; as in the other remove_ methods, the search order is
        /// the order in which subscriptions were added.
        /// </summary>
        public void remove_NotifyChangePenColor( _DMelleDorEvents_NotifyChangePenColorEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyChangePenColorDelegate != null ) && v_EventSink.m_NotifyChangePenColorDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Example: three sinks of mixed kinds; removing this one sees count 3
                            // and keeps the connection, leaving two sinks registered.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a pen-width change handler: lock, lazy Init, Advise with a new sink, store
        /// cookie and delegate, append to the shared list.
        /// </summary>
        public void add_NotifyChangePenWidth( _DMelleDorEvents_NotifyChangePenWidthEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyChangePenWidthDelegate = handler;
                // Appending only after Advise succeeded keeps the list limited to sinks that hold
                // a valid cookie.
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Cancels one pen-width subscription matched by delegate equality and disconnects if it
        /// was the last sink of any kind.
        /// </summary>
        public void remove_NotifyChangePenWidth( _DMelleDorEvents_NotifyChangePenWidthEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyChangePenWidthDelegate != null ) && v_EventSink.m_NotifyChangePenWidthDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // The release is tied to the count before removal, so removing a sink
                            // from a two-sink list leaves one sink advised and the connection
                            // kept.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a control-ready handler. Because Init runs on the first subscription, the
        /// connection point is looked up the first time any handler is added.
        /// </summary>
        public void add_NotifyCtrlReady( _DMelleDorEvents_NotifyCtrlReadyEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                // If the connection point rejects the sink, Advise throws here and the list and
                // fields stay as they were, apart from any connection Init just opened.
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyCtrlReadyDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one control-ready handler; the lock makes the search, removal and possible
        /// release one step with respect to other add_ and remove_ calls.
        /// </summary>
        public void remove_NotifyCtrlReady( _DMelleDorEvents_NotifyCtrlReadyEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyCtrlReadyDelegate != null ) && v_EventSink.m_NotifyCtrlReadyDelegate.Equals( handler ) ) {
                            // The entry is removed before Unadvise.
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a menu-message handler; the sink's m_NotifyMenuMsgDelegate is its only
        /// delegate field set here.
        /// </summary>
        public void add_NotifyMenuMsg( _DMelleDorEvents_NotifyMenuMsgEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // This sink is matched later only by remove_NotifyMenuMsg, which tests this same
                // field.
                v_EventSink.m_NotifyMenuMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes the first sink whose menu-message delegate equals the handler.
        /// </summary>
        public void remove_NotifyMenuMsg( _DMelleDorEvents_NotifyMenuMsgEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyMenuMsgDelegate != null ) && v_EventSink.m_NotifyMenuMsgDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                // Released only when this removal empties the shared list.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a modify-status handler.
        /// </summary>
        public void add_NotifyModifyStatus( _DMelleDorEvents_NotifyModifyStatusEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Cookie first, then the handler: both belong to this one registration.
                v_EventSink.m_NotifyModifyStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one modify-status handler; equal delegates from separate add calls are
        /// removed one per call, earliest first.
        /// </summary>
        public void remove_NotifyModifyStatus( _DMelleDorEvents_NotifyModifyStatusEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyModifyStatusDelegate != null ) && v_EventSink.m_NotifyModifyStatusDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Example: one modify-status sink and nothing else gives count 1, so
                            // after Unadvise the connection point is released and the list
                            // discarded.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a full-screen handler.
        /// </summary>
        public void add_NotifyFullScreen( _DMelleDorEvents_NotifyFullScreenEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                // Advise runs under the instance lock.
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifyFullScreenDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one full-screen subscription.
        /// </summary>
        public void remove_NotifyFullScreen( _DMelleDorEvents_NotifyFullScreenEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // Sinks whose full-screen field is null, meaning sinks for every other
                        // event, fail here and the scan moves on.
                        if ((v_EventSink.m_NotifyFullScreenDelegate != null ) && v_EventSink.m_NotifyFullScreenDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a position-change handler with its own sink.
        /// </summary>
        public void add_NotifyPosChange( _DMelleDorEvents_NotifyPosChangeEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // The position-change handler goes into its own field on the sink.
                v_EventSink.m_NotifyPosChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes the first sink whose position-change delegate equals the handler and unadvises
        /// it with that sink's cookie.
        /// </summary>
        public void remove_NotifyPosChange( _DMelleDorEvents_NotifyPosChangeEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyPosChangeDelegate != null ) && v_EventSink.m_NotifyPosChangeDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Only the last remaining sink triggers the release.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a selection handler.
        /// </summary>
        public void add_NotifySelect( _DMelleDorEvents_NotifySelectEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                v_EventSink.m_NotifySelectDelegate = handler;
                // The shared list now contains this sink alongside sinks for any other events
                // subscribed on this provider.
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one selection handler.
        /// </summary>
        public void remove_NotifySelect( _DMelleDorEvents_NotifySelectEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // A handler object that was never added cannot match, so this method then
                        // changes nothing.
                        if ((v_EventSink.m_NotifySelectDelegate != null ) && v_EventSink.m_NotifySelectDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a handler for the JSNotifyMenuMsg event, which has its own delegate field
        /// separate from NotifyMenuMsg.
        /// </summary>
        public void add_JSNotifyMenuMsg( _DMelleDorEvents_JSNotifyMenuMsgEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Stored separately from m_NotifyMenuMsgDelegate, so the same method subscribed to
                // both events yields two unrelated sinks.
                v_EventSink.m_JSNotifyMenuMsgDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one JSNotifyMenuMsg subscription; sinks added through add_NotifyMenuMsg are not
        /// affected.
        /// </summary>
        public void remove_JSNotifyMenuMsg( _DMelleDorEvents_JSNotifyMenuMsgEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_JSNotifyMenuMsgDelegate != null ) && v_EventSink.m_JSNotifyMenuMsgDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                // The release resets the shared connection state for all events.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a before-action handler.
        /// </summary>
        public void add_NotifyBeforeAction( _DMelleDorEvents_NotifyBeforeActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // The handler reference stays on the sink until a matching
                // remove_NotifyBeforeAction takes the sink out of the list.
                v_EventSink.m_NotifyBeforeActionDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one before-action handler.
        /// </summary>
        public void remove_NotifyBeforeAction( _DMelleDorEvents_NotifyBeforeActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyBeforeActionDelegate != null ) && v_EventSink.m_NotifyBeforeActionDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Count 1 before removal means the list is now empty.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a handler for JSNotifyBeforeAction, which uses its own delegate field
        /// distinct from NotifyBeforeAction.
        /// </summary>
        public void add_JSNotifyBeforeAction( _DMelleDorEvents_JSNotifyBeforeActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Only this field is set on the sink.
                v_EventSink.m_JSNotifyBeforeActionDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one JSNotifyBeforeAction subscription.
        /// </summary>
        public void remove_JSNotifyBeforeAction( _DMelleDorEvents_JSNotifyBeforeActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_JSNotifyBeforeActionDelegate != null ) && v_EventSink.m_JSNotifyBeforeActionDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Any later add_ call will reconnect through Init after this release.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a line-action handler.
        /// </summary>
        public void add_NotifyLineAction( _DMelleDorEvents_NotifyLineActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Setting the delegate after Advise means the sink already carries its cookie when
                // the handler is attached.
                v_EventSink.m_NotifyLineActionDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes the first matching line-action handler.
        /// </summary>
        public void remove_NotifyLineAction( _DMelleDorEvents_NotifyLineActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // The null test guards Equals.
                        if ((v_EventSink.m_NotifyLineActionDelegate != null ) && v_EventSink.m_NotifyLineActionDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a handler for the document event, through a new sink and its own Advise
        /// cookie.
        /// </summary>
        public void add_NotifyDocumentEvent( _DMelleDorEvents_NotifyDocumentEventEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // The handler is stored in m_NotifyDocumentEventDelegate.
                v_EventSink.m_NotifyDocumentEventDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one document-event subscription.
        /// </summary>
        public void remove_NotifyDocumentEvent( _DMelleDorEvents_NotifyDocumentEventEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyDocumentEventDelegate != null ) && v_EventSink.m_NotifyDocumentEventDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // The shared connection point is released only after Unadvise, once
                            // the list holds no other sink.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes an after-action handler.
        /// </summary>
        public void add_NotifyAfterAction( _DMelleDorEvents_NotifyAfterActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Together with the cookie, this delegate field is what remove_NotifyAfterAction
                // reads back.
                v_EventSink.m_NotifyAfterActionDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one after-action handler.
        /// </summary>
        public void remove_NotifyAfterAction( _DMelleDorEvents_NotifyAfterActionEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // Matches only sinks that carry an after-action delegate equal to the
                        // handler.
                        if ((v_EventSink.m_NotifyAfterActionDelegate != null ) && v_EventSink.m_NotifyAfterActionDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a status-change handler.
        /// </summary>
        public void add_NotifyChangeStatus( _DMelleDorEvents_NotifyChangeStatusEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // The handler is kept on its own sink, independent of other status-related events.
                v_EventSink.m_NotifyChangeStatusDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one status-change subscription.
        /// </summary>
        public void remove_NotifyChangeStatus( _DMelleDorEvents_NotifyChangeStatusEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyChangeStatusDelegate != null ) && v_EventSink.m_NotifyChangeStatusDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                // The list is discarded here.
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a pen-press handler.
        /// </summary>
        public void add_NotifyPressPen( _DMelleDorEvents_NotifyPressPenEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Each call stores the handler on a separate sink.
                v_EventSink.m_NotifyPressPenDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one pen-press handler; the captured count also decides whether to
        /// disconnect.
        /// </summary>
        public void remove_NotifyPressPen( _DMelleDorEvents_NotifyPressPenEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        // The first matching sink in list order is the one removed.
                        if ((v_EventSink.m_NotifyPressPenDelegate != null ) && v_EventSink.m_NotifyPressPenDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes an asynchronous-call notification handler through a dedicated sink.
        /// </summary>
        public void add_NotifyAsyncCall( _DMelleDorEvents_NotifyAsyncCallEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // The handler is stored only after Advise has returned a cookie.
                v_EventSink.m_NotifyAsyncCallDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Removes one async-call subscription.
        /// </summary>
        public void remove_NotifyAsyncCall( _DMelleDorEvents_NotifyAsyncCallEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyAsyncCallDelegate != null ) && v_EventSink.m_NotifyAsyncCallDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // When this was the only sink, the connection point is released.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Subscribes a multi-touch handler, the last of the add_ methods here, with the same lock,
        /// lazy Init and Advise sequence.
        /// </summary>
        public void add_NotifyMultiTouch( _DMelleDorEvents_NotifyMultiTouchEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_ConnectionPoint == null ) {
                    Init();
                }
                _DMelleDorEvents_SinkHelper v_EventSink = new _DMelleDorEvents_SinkHelper();
                int v_Cookie = 0;
                this.m_ConnectionPoint.Advise( ( ((object)(v_EventSink) as object)), out v_Cookie);
                v_EventSink.m_dwCookie = v_Cookie;
                // Stored on a fresh sink.
                v_EventSink.m_NotifyMultiTouchDelegate = handler;
                this.m_aEventSinkHelpers.Add( ( ((object)(v_EventSink) as object)));
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Unsubscribes one multi-touch handler.
        /// </summary>
        public void remove_NotifyMultiTouch( _DMelleDorEvents_NotifyMultiTouchEventHandler handler ) {
            System.Threading.Monitor.Enter( this );
            try {
                if (this.m_aEventSinkHelpers != null ) {
                    int v_Count = this.m_aEventSinkHelpers.Count;
                    for( int v_Index = 0; v_Index < v_Count; v_Index ++ ) {
                        _DMelleDorEvents_SinkHelper v_EventSink = ((_DMelleDorEvents_SinkHelper)(this.m_aEventSinkHelpers[ v_Index ]) );
                        if ((v_EventSink.m_NotifyMultiTouchDelegate != null ) && v_EventSink.m_NotifyMultiTouchDelegate.Equals( handler ) ) {
                            this.m_aEventSinkHelpers.RemoveAt( v_Index );
                            this.m_ConnectionPoint.Unadvise( v_EventSink.m_dwCookie );
                            // Count 1 means the list held only this sink and is now empty, so the
                            // provider disconnects.
                            if (v_Count == 1 ) {
                                System.Runtime.InteropServices.Marshal.ReleaseComObject( this.m_ConnectionPoint );
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit( this );
            }
        }
        /// <summary>
        /// Only stores the container, cast to IConnectionPointContainer; the cast throws if the
        /// object does not support that interface. No connection point is looked up until the first
        /// add_ call.
        /// </summary>
        public _DMelleDorEvents_EventProvider( object container ) {
            this.m_ConnectionPointContainer = ( (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer )(container) );
        }
        /// <summary>
        /// Runs Finalize directly and then tells the garbage collector not to call the finalizer
        /// later, so that cleanup does not run a second time when the object is collected.
        /// </summary>
        public void Dispose() {
            Finalize();
            System.GC.SuppressFinalize( this );
        }
    }
}
