/*
 * Sets up a SOAP HTTP client proxy and keeps the subscriber lists for a large set of events. The
 * constructor reads the endpoint URL from application settings and decides whether default
 * credentials start on. The hiding Url and UseDefaultCredentials properties share the
 * useDefaultCredentialsSetExplicitly flag, so that leaving a URL accepted by
 * IsLocalFileSystemWebService turns default credentials off unless a caller chose them. Each event
 * keeps its handlers in its own delegate field and changes that field with a compare-and-swap
 * retry loop instead of a lock.
 */
namespace DorsaRix.Connectors.V80.DorsaRixV80 {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Threading;
    using System.Xml.Serialization;
    
    public partial class srv : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public srv() {
            // Assigning through this.Url runs the hiding setter below rather than writing base.Url
            // directly, so the setter's credential check sees the URL the proxy held before this
            // assignment.
            this.Url = global::DorsaRix.Connectors.V80.Properties.Settings.Default.DorsaRix_Connector_WebServiceV80_DorsaRixV80_srv;
            // How credentials start depends only on whether IsLocalFileSystemWebService accepts
            // the settings URL.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the hiding UseDefaultCredentials setter, which also
                // sets useDefaultCredentialsSetExplicitly to true.
                this.UseDefaultCredentials = true;
                // This reset must come after the assignment above. In the reverse order the setter
                // would leave the flag true, and a later switch to a non-local URL would keep
                // default credentials on.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // With the flag true, the clearing branch in the Url setter is skipped on every
                // later URL change, whatever the new URL is.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            // Url is declared with new, so it hides base.Url. This logic runs only when Url is
            // accessed through a srv-typed reference. An assignment made through a
            // SoapHttpClientProtocol reference goes straight to the base and skips the credential
            // check.
            set {
                // Credentials are cleared only when all three conditions hold: the current URL is
                // local, the caller never set UseDefaultCredentials, and the new URL is not local.
                // Example: construct with a local settings URL, then assign a non-local URL, and
                // default credentials turn off. If the caller had assigned UseDefaultCredentials =
                // true first, the flag is true and they stay on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // Writing base.UseDefaultCredentials instead of this.UseDefaultCredentials
                    // keeps useDefaultCredentialsSetExplicitly false, so the flag still means only
                    // that a caller made the choice.
                    base.UseDefaultCredentials = false;
                }
                // The new URL is stored only after the check, because the check needs base.Url to
                // still hold the old URL.
                base.Url = value;
            }
        }
        
        /// <remarks/>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            // Any assignment marks the value as chosen by the caller, including false or the value
            // already in effect. From then on the Url setter leaves credentials alone. Like Url,
            // this property hides its base, so a write through a base-typed reference does not set
            // the flag.
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event UploadTiffAsPDFCompletedEventHandler UploadTiffAsPDFCompleted {
            // This subscribes without a lock. Delegates are immutable, so Combine builds a new
            // list, and CompareExchange stores it only if field UploadTiffAsPDFCompletedHandlers still holds the list that was
            // read. If another thread changed UploadTiffAsPDFCompletedHandlers in between, the loop retries with the newer list,
            // so no concurrent subscription is lost.
            add {
                // UploadTiffAsPDFCompletedHandlers is read once before the loop. Every later retry takes its starting value from
                // what CompareExchange returned.
                UploadTiffAsPDFCompletedEventHandler current = UploadTiffAsPDFCompletedHandlers, previous;
                // ReferenceEquals is needed because delegate == compares invocation lists by
                // content. If another thread installs a different list object with the same
                // handlers, == would report success even though CompareExchange, which compares
                // references, stored nothing. The subscription would then be lost.
                do {
                    previous = current;
                    // CompareExchange returns the value UploadTiffAsPDFCompletedHandlers held before the call. If that equals
                    // previous, the swap happened and the loop ends.
                    current = Interlocked.CompareExchange(ref UploadTiffAsPDFCompletedHandlers, (UploadTiffAsPDFCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // Unsubscribing uses the same retry pattern as add. Removing a handler that was never
            // added leaves the list unchanged, and the loop still ends after one pass. Removing
            // the last handler leaves UploadTiffAsPDFCompletedHandlers null.
            remove {
                UploadTiffAsPDFCompletedEventHandler current = UploadTiffAsPDFCompletedHandlers, previous;
                do {
                    previous = current;
                    // Delegate.Remove takes out only the last occurrence of value. A handler
                    // subscribed twice therefore needs two removals before it stops being called.
                    current = Interlocked.CompareExchange(ref UploadTiffAsPDFCompletedHandlers, (UploadTiffAsPDFCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadTiffAsPDFWithHandlerCompletedEventHandler UploadTiffAsPDFWithHandlerCompleted {
            // Same lock-free add as UploadTiffAsPDFCompleted, with UploadTiffAsPDFWithHandlerCompletedHandlers as the storage field. A null
            // value combines to the unchanged list.
            add {
                UploadTiffAsPDFWithHandlerCompletedEventHandler current = UploadTiffAsPDFWithHandlerCompletedHandlers, previous;
                do {
                    previous = current;
                    // Example of an add racing a remove. The field holds [A,B]. This thread adds C
                    // while another removes A. If the removal wins, the field becomes [B] and
                    // CompareExchange here returns [B]. The retry then combines [B] with C and
                    // stores [B,C], so both changes survive.
                    current = Interlocked.CompareExchange(ref UploadTiffAsPDFWithHandlerCompletedHandlers, (UploadTiffAsPDFWithHandlerCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadTiffAsPDFWithHandlerCompletedHandlers.
            remove {
                UploadTiffAsPDFWithHandlerCompletedEventHandler current = UploadTiffAsPDFWithHandlerCompletedHandlers, previous;
                do {
                    previous = current;
                    // If value is itself a multicast delegate, Remove takes it out only where its
                    // whole invocation list appears as one contiguous run. Removing [A,B] from
                    // [A,B,C] leaves [C], but removing it from [A,C,B] leaves the list unchanged.
                    current = Interlocked.CompareExchange(ref UploadTiffAsPDFWithHandlerCompletedHandlers, (UploadTiffAsPDFWithHandlerCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandlerCompletedEventHandler UploadDocumentWithHandlerCompleted {
            // This uses the same compare-and-retry pattern, applied to UploadDocumentWithHandlerCompletedHandlers. Each event in this class
            // has its own field, so contention on one never forces retries on another.
            add {
                UploadDocumentWithHandlerCompletedEventHandler current = UploadDocumentWithHandlerCompletedHandlers, previous;
                do {
                    previous = current;
                    // Combine appends value after previous, so handlers are ordered by
                    // subscription. Adding B to [A] gives [A,B], and A comes first in the
                    // invocation list.
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandlerCompletedHandlers, (UploadDocumentWithHandlerCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocumentWithHandlerCompletedHandlers.
            remove {
                UploadDocumentWithHandlerCompletedEventHandler current = UploadDocumentWithHandlerCompletedHandlers, previous;
                do {
                    previous = current;
                    // If value is null, Remove returns previous unchanged. CompareExchange then
                    // writes back the same reference and the loop ends after one pass.
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandlerCompletedHandlers, (UploadDocumentWithHandlerCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandler1CompletedEventHandler UploadDocumentWithHandler1Completed {
            // This uses the same compare-and-retry subscription, applied to UploadDocumentWithHandler1CompletedHandlers.
            add {
                // This first read is a plain field read and may be stale. That does not affect
                // correctness: a stale value fails the CompareExchange, which hands back the real
                // current list for the next pass.
                UploadDocumentWithHandler1CompletedEventHandler current = UploadDocumentWithHandler1CompletedHandlers, previous;
                do {
                    previous = current;
                    // The cast is required because Delegate.Combine returns the base Delegate
                    // type, while the field has the specific handler type. Both arguments already
                    // have that type, so Combine's type-mismatch exception does not arise here.
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandler1CompletedHandlers, (UploadDocumentWithHandler1CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocumentWithHandler1CompletedHandlers.
            remove {
                UploadDocumentWithHandler1CompletedEventHandler current = UploadDocumentWithHandler1CompletedHandlers, previous;
                do {
                    previous = current;
                    // Removal builds a new list and leaves the old one intact. Any code that
                    // copied UploadDocumentWithHandler1CompletedHandlers before this swap still
                    // holds the old list and can still call the removed handler through that copy.
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandler1CompletedHandlers, (UploadDocumentWithHandler1CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandler2CompletedEventHandler UploadDocumentWithHandler2Completed {
            // This uses the same compare-and-retry subscription, applied to UploadDocumentWithHandler2CompletedHandlers.
            add {
                UploadDocumentWithHandler2CompletedEventHandler current = UploadDocumentWithHandler2CompletedHandlers, previous;
                do {
                    previous = current;
                    // The loop is lock-free rather than wait-free. A pass fails only because
                    // another thread's swap succeeded, so some thread always makes progress, but
                    // one thread under steady contention can loop many times.
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandler2CompletedHandlers, (UploadDocumentWithHandler2CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocumentWithHandler2CompletedHandlers.
            remove {
                UploadDocumentWithHandler2CompletedEventHandler current = UploadDocumentWithHandler2CompletedHandlers, previous;
                do {
                    previous = current;
                    // When only one handler remains, Remove returns that single delegate itself.
                    // With the field holding [A,B], removing B stores A.
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandler2CompletedHandlers, (UploadDocumentWithHandler2CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocumentWithHandler3CompletedEventHandler UploadDocumentWithHandler3Completed {
            // This uses the same compare-and-retry subscription, applied to UploadDocumentWithHandler3CompletedHandlers.
            add {
                UploadDocumentWithHandler3CompletedEventHandler current = UploadDocumentWithHandler3CompletedHandlers, previous;
                do {
                    previous = current;
                    // Combining with a multicast value flattens both lists into one. [A] combined
                    // with [B,C] gives [A,B,C].
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandler3CompletedHandlers, (UploadDocumentWithHandler3CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocumentWithHandler3CompletedHandlers.
            remove {
                UploadDocumentWithHandler3CompletedEventHandler current = UploadDocumentWithHandler3CompletedHandlers, previous;
                do {
                    previous = current;
                    // When CompareExchange fails, the delegate that Remove built is dropped
                    // without being stored. Other threads therefore never see a list derived from
                    // a stale value.
                    current = Interlocked.CompareExchange(ref UploadDocumentWithHandler3CompletedHandlers, (UploadDocumentWithHandler3CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event UploadNewDocumentWidthHandlerCompletedEventHandler UploadNewDocumentWidthHandlerCompleted {
            // This uses the same compare-and-retry subscription, applied to UploadNewDocumentWidthHandlerCompletedHandlers.
            add {
                // Because this event has explicit add and remove accessors, the event name cannot
                // be invoked inside the class. Raising it must read
                // UploadNewDocumentWidthHandlerCompletedHandlers directly.
                UploadNewDocumentWidthHandlerCompletedEventHandler current = UploadNewDocumentWidthHandlerCompletedHandlers, previous;
                do {
                    previous = current;
                    // CompareExchange is the only write to
                    // UploadNewDocumentWidthHandlerCompletedHandlers in these accessors. The field
                    // therefore only ever moves from one complete, immutable list to another.
                    current = Interlocked.CompareExchange(ref UploadNewDocumentWidthHandlerCompletedHandlers, (UploadNewDocumentWidthHandlerCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadNewDocumentWidthHandlerCompletedHandlers.
            remove {
                UploadNewDocumentWidthHandlerCompletedEventHandler current = UploadNewDocumentWidthHandlerCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref UploadNewDocumentWidthHandlerCompletedHandlers, (UploadNewDocumentWidthHandlerCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event UploadDocumentCompletedEventHandler UploadDocumentCompleted {
            // This uses the same compare-and-retry subscription, applied to UploadDocumentCompletedHandlers.
            add {
                UploadDocumentCompletedEventHandler current = UploadDocumentCompletedHandlers, previous;
                do {
                    previous = current;
                    // When previous is null, Combine returns value itself. The first subscriber is
                    // stored in UploadDocumentCompletedHandlers as that delegate, not as a wrapped
                    // list.
                    current = Interlocked.CompareExchange(ref UploadDocumentCompletedHandlers, (UploadDocumentCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocumentCompletedHandlers.
            remove {
                UploadDocumentCompletedEventHandler current = UploadDocumentCompletedHandlers, previous;
                do {
                    previous = current;
                    // Remove matches by delegate equality, meaning the same target object and
                    // method, not by reference. A new delegate created from the same method group
                    // on the same instance removes the earlier subscription.
                    current = Interlocked.CompareExchange(ref UploadDocumentCompletedHandlers, (UploadDocumentCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument1CompletedEventHandler UploadDocument1Completed {
            // This uses the same compare-and-retry subscription, applied to UploadDocument1CompletedHandlers.
            add {
                UploadDocument1CompletedEventHandler current = UploadDocument1CompletedHandlers, previous;
                do {
                    previous = current;
                    // Neither accessor takes a lock or waits on another thread. A contended call
                    // just repeats the loop, so subscribing never blocks.
                    current = Interlocked.CompareExchange(ref UploadDocument1CompletedHandlers, (UploadDocument1CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocument1CompletedHandlers.
            remove {
                UploadDocument1CompletedEventHandler current = UploadDocument1CompletedHandlers, previous;
                do {
                    previous = current;
                    // Example with duplicates. The field holds [A,B,A], and removing A takes out
                    // the later A, leaving [A,B].
                    current = Interlocked.CompareExchange(ref UploadDocument1CompletedHandlers, (UploadDocument1CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument2CompletedEventHandler UploadDocument2Completed {
            // This uses the same compare-and-retry subscription, applied to UploadDocument2CompletedHandlers.
            add {
                UploadDocument2CompletedEventHandler current = UploadDocument2CompletedHandlers, previous;
                do {
                    previous = current;
                    // Example of a first subscription on a null field. previous is null and
                    // Combine gives value. CompareExchange stores value because the field is still
                    // null, and it returns null, which matches previous, so the loop ends.
                    current = Interlocked.CompareExchange(ref UploadDocument2CompletedHandlers, (UploadDocument2CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocument2CompletedHandlers.
            remove {
                UploadDocument2CompletedEventHandler current = UploadDocument2CompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref UploadDocument2CompletedHandlers, (UploadDocument2CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument3CompletedEventHandler UploadDocument3Completed {
            // This uses the same compare-and-retry subscription, applied to UploadDocument3CompletedHandlers.
            add {
                UploadDocument3CompletedEventHandler current = UploadDocument3CompletedHandlers, previous;
                do {
                    previous = current;
                    // Example of two threads adding B and C at the same time to [A]. Both build
                    // lists from [A]. The first swap stores, say, [A,B], and the other
                    // CompareExchange returns [A,B] instead of [A]. Its retry then stores [A,B,C];
                    // which of B and C comes first depends only on which swap wins.
                    current = Interlocked.CompareExchange(ref UploadDocument3CompletedHandlers, (UploadDocument3CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocument3CompletedHandlers.
            remove {
                UploadDocument3CompletedEventHandler current = UploadDocument3CompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref UploadDocument3CompletedHandlers, (UploadDocument3CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UploadDocument4CompletedEventHandler UploadDocument4Completed {
            // This uses the same compare-and-retry subscription, applied to UploadDocument4CompletedHandlers.
            add {
                UploadDocument4CompletedEventHandler current = UploadDocument4CompletedHandlers, previous;
                do {
                    previous = current;
                    // Lists are compared by reference. If another thread removes a handler and
                    // adds it back, the field holds a new list object with the same content, and
                    // this pass still retries rather than overwriting it.
                    current = Interlocked.CompareExchange(ref UploadDocument4CompletedHandlers, (UploadDocument4CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UploadDocument4CompletedHandlers.
            remove {
                UploadDocument4CompletedEventHandler current = UploadDocument4CompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref UploadDocument4CompletedHandlers, (UploadDocument4CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event RegisterEmailCompletedEventHandler RegisterEmailCompleted {
            // This uses the same compare-and-retry subscription, applied to RegisterEmailCompletedHandlers.
            add {
                RegisterEmailCompletedEventHandler current = RegisterEmailCompletedHandlers, previous;
                do {
                    previous = current;
                    // Every pass allocates a new delegate, even when its swap then fails. Under
                    // contention, the allocation count grows with the number of retries.
                    current = Interlocked.CompareExchange(ref RegisterEmailCompletedHandlers, (RegisterEmailCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to RegisterEmailCompletedHandlers.
            remove {
                RegisterEmailCompletedEventHandler current = RegisterEmailCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref RegisterEmailCompletedHandlers, (RegisterEmailCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event RegisterEmail1CompletedEventHandler RegisterEmail1Completed {
            // This uses the same compare-and-retry subscription, applied to RegisterEmail1CompletedHandlers.
            add {
                RegisterEmail1CompletedEventHandler current = RegisterEmail1CompletedHandlers, previous;
                do {
                    previous = current;
                    // No duplicate check is made. Adding A to [A] gives [A,A], and A then runs
                    // twice each time the list is invoked.
                    current = Interlocked.CompareExchange(ref RegisterEmail1CompletedHandlers, (RegisterEmail1CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to RegisterEmail1CompletedHandlers.
            remove {
                RegisterEmail1CompletedEventHandler current = RegisterEmail1CompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref RegisterEmail1CompletedHandlers, (RegisterEmail1CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event RegisterEmail2CompletedEventHandler RegisterEmail2Completed {
            // This uses the same compare-and-retry subscription, applied to RegisterEmail2CompletedHandlers.
            add {
                RegisterEmail2CompletedEventHandler current = RegisterEmail2CompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref RegisterEmail2CompletedHandlers, (RegisterEmail2CompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to RegisterEmail2CompletedHandlers.
            remove {
                RegisterEmail2CompletedEventHandler current = RegisterEmail2CompletedHandlers, previous;
                do {
                    previous = current;
                    // Removing a multicast value equal to the whole list empties it. With the
                    // field holding [A,B], removing [A,B] stores null.
                    current = Interlocked.CompareExchange(ref RegisterEmail2CompletedHandlers, (RegisterEmail2CompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event ServerSideImportCompletedEventHandler ServerSideImportCompleted {
            // This uses the same compare-and-retry subscription, applied to ServerSideImportCompletedHandlers.
            add {
                ServerSideImportCompletedEventHandler current = ServerSideImportCompletedHandlers, previous;
                do {
                    previous = current;
                    // Example with three threads. If three threads add to
                    // ServerSideImportCompletedHandlers at once and one loses both races, that
                    // thread makes three passes: two that fail and one that stores.
                    current = Interlocked.CompareExchange(ref ServerSideImportCompletedHandlers, (ServerSideImportCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to ServerSideImportCompletedHandlers.
            remove {
                ServerSideImportCompletedEventHandler current = ServerSideImportCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref ServerSideImportCompletedHandlers, (ServerSideImportCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event CreateDocumentUsingTemplateCompletedEventHandler CreateDocumentUsingTemplateCompleted {
            // This uses the same compare-and-retry subscription, applied to CreateDocumentUsingTemplateCompletedHandlers.
            add {
                CreateDocumentUsingTemplateCompletedEventHandler current = CreateDocumentUsingTemplateCompletedHandlers, previous;
                do {
                    previous = current;
                    // Combine and Remove only build new delegates from their arguments. Repeating
                    // them on a retry has no effect beyond allocation, which is why the loop can
                    // rerun them freely.
                    current = Interlocked.CompareExchange(ref CreateDocumentUsingTemplateCompletedHandlers, (CreateDocumentUsingTemplateCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to CreateDocumentUsingTemplateCompletedHandlers.
            remove {
                CreateDocumentUsingTemplateCompletedEventHandler current = CreateDocumentUsingTemplateCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref CreateDocumentUsingTemplateCompletedHandlers, (CreateDocumentUsingTemplateCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event IsLockPossibleCompletedEventHandler IsLockPossibleCompleted {
            // This uses the same compare-and-retry subscription, applied to IsLockPossibleCompletedHandlers.
            add {
                IsLockPossibleCompletedEventHandler current = IsLockPossibleCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref IsLockPossibleCompletedHandlers, (IsLockPossibleCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to IsLockPossibleCompletedHandlers.
            remove {
                IsLockPossibleCompletedEventHandler current = IsLockPossibleCompletedHandlers, previous;
                do {
                    previous = current;
                    // Each event keeps its own field. Removing a method from
                    // IsLockPossibleCompleted leaves it subscribed to LockCompleted or
                    // UnLockCompleted if it was added there too.
                    current = Interlocked.CompareExchange(ref IsLockPossibleCompletedHandlers, (IsLockPossibleCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event LockCompletedEventHandler LockCompleted {
            // This uses the same compare-and-retry subscription, applied to LockCompletedHandlers.
            add {
                LockCompletedEventHandler current = LockCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref LockCompletedHandlers, (LockCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to LockCompletedHandlers.
            remove {
                LockCompletedEventHandler current = LockCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref LockCompletedHandlers, (LockCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }

        /// <remarks/>
        public event UnLockCompletedEventHandler UnLockCompleted {
            // This uses the same compare-and-retry subscription, applied to UnLockCompletedHandlers.
            add {
                UnLockCompletedEventHandler current = UnLockCompletedHandlers, previous;
                do {
                    previous = current;
                    // The accessor holds no lock. Code that subscribes to UnLockCompleted from
                    // inside another handler on the same thread cannot deadlock here.
                    current = Interlocked.CompareExchange(ref UnLockCompletedHandlers, (UnLockCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to UnLockCompletedHandlers.
            remove {
                UnLockCompletedEventHandler current = UnLockCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref UnLockCompletedHandlers, (UnLockCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event EmptyRecycleBinCompletedEventHandler EmptyRecycleBinCompleted {
            // This uses the same compare-and-retry subscription, applied to EmptyRecycleBinCompletedHandlers.
            add {
                EmptyRecycleBinCompletedEventHandler current = EmptyRecycleBinCompletedHandlers, previous;
                do {
                    previous = current;
                    // Interlocked.CompareExchange acts as a full memory barrier. A thread that
                    // reads EmptyRecycleBinCompletedHandlers after the swap sees the fully built
                    // delegate the swap stored.
                    current = Interlocked.CompareExchange(ref EmptyRecycleBinCompletedHandlers, (EmptyRecycleBinCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to EmptyRecycleBinCompletedHandlers.
            remove {
                EmptyRecycleBinCompletedEventHandler current = EmptyRecycleBinCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref EmptyRecycleBinCompletedHandlers, (EmptyRecycleBinCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event PurgeRecycleBinItemCompletedEventHandler PurgeRecycleBinItemCompleted {
            // This uses the same compare-and-retry subscription, applied to PurgeRecycleBinItemCompletedHandlers.
            add {
                PurgeRecycleBinItemCompletedEventHandler current = PurgeRecycleBinItemCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref PurgeRecycleBinItemCompletedHandlers, (PurgeRecycleBinItemCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to PurgeRecycleBinItemCompletedHandlers.
            remove {
                PurgeRecycleBinItemCompletedEventHandler current = PurgeRecycleBinItemCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref PurgeRecycleBinItemCompletedHandlers, (PurgeRecycleBinItemCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event RestoreRecycleBinItemCompletedEventHandler RestoreRecycleBinItemCompleted {
            // This uses the same compare-and-retry subscription, applied to RestoreRecycleBinItemCompletedHandlers.
            add {
                RestoreRecycleBinItemCompletedEventHandler current = RestoreRecycleBinItemCompletedHandlers, previous;
                do {
                    previous = current;
                    // Example trace with no contention, each step finishing in one pass.
                    // RestoreRecycleBinItemCompletedHandlers starts null; adding A stores A,
                    // adding B stores [A,B], and removing A then stores B.
                    current = Interlocked.CompareExchange(ref RestoreRecycleBinItemCompletedHandlers, (RestoreRecycleBinItemCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to RestoreRecycleBinItemCompletedHandlers.
            remove {
                RestoreRecycleBinItemCompletedEventHandler current = RestoreRecycleBinItemCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref RestoreRecycleBinItemCompletedHandlers, (RestoreRecycleBinItemCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetRecycleBinContentCompletedEventHandler GetRecycleBinContentCompleted {
            // This uses the same compare-and-retry subscription, applied to GetRecycleBinContentCompletedHandlers.
            add {
                GetRecycleBinContentCompletedEventHandler current = GetRecycleBinContentCompletedHandlers, previous;
                do {
                    previous = current;
                    // Each add or remove is atomic on its own. A subscribe on one thread followed
                    // by an unsubscribe on another are still two separate swaps, and a reader
                    // between them sees the intermediate list.
                    current = Interlocked.CompareExchange(ref GetRecycleBinContentCompletedHandlers, (GetRecycleBinContentCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to GetRecycleBinContentCompletedHandlers.
            remove {
                GetRecycleBinContentCompletedEventHandler current = GetRecycleBinContentCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref GetRecycleBinContentCompletedHandlers, (GetRecycleBinContentCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetDeleteLogCompletedEventHandler GetDeleteLogCompleted {
            // This uses the same compare-and-retry subscription, applied to GetDeleteLogCompletedHandlers.
            add {
                GetDeleteLogCompletedEventHandler current = GetDeleteLogCompletedHandlers, previous;
                do {
                    previous = current;
                    // GetDeleteLogCompletedHandlers is passed by ref, so CompareExchange reads and
                    // writes the field itself. The locals current and previous are only snapshots
                    // of it.
                    current = Interlocked.CompareExchange(ref GetDeleteLogCompletedHandlers, (GetDeleteLogCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to GetDeleteLogCompletedHandlers.
            remove {
                GetDeleteLogCompletedEventHandler current = GetDeleteLogCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref GetDeleteLogCompletedHandlers, (GetDeleteLogCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
        
        /// <remarks/>
        public event GetFolderCatalogCompletedEventHandler GetFolderCatalogCompleted {
            // This uses the same compare-and-retry subscription, applied to GetFolderCatalogCompletedHandlers.
            add {
                GetFolderCatalogCompletedEventHandler current = GetFolderCatalogCompletedHandlers, previous;
                do {
                    previous = current;
                    // Each accessor in this class carries its own copy of the loop. A change to
                    // the subscription pattern has to be made in every add and remove block
                    // separately.
                    current = Interlocked.CompareExchange(ref GetFolderCatalogCompletedHandlers, (GetFolderCatalogCompletedEventHandler)Delegate.Combine(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
            // This uses the same compare-and-retry removal, applied to GetFolderCatalogCompletedHandlers.
            remove {
                GetFolderCatalogCompletedEventHandler current = GetFolderCatalogCompletedHandlers, previous;
                do {
                    previous = current;
                    current = Interlocked.CompareExchange(ref GetFolderCatalogCompletedHandlers, (GetFolderCatalogCompletedEventHandler)Delegate.Remove(previous, value), previous);
                } while (!ReferenceEquals(current, previous));
            }
        }
    }
}
