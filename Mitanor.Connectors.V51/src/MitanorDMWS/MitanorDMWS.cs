/*
 * Lets callers subscribe to and unsubscribe from a set of completion events on a SOAP HTTP client
 * class, using explicit add and remove accessors instead of field-like events. Each accessor reads
 * the matching private delegate field and either merges or strips the handler with
 * System.Delegate.Combine or Remove. It then casts the result back to the event's own handler type
 * and stores it in that field. Each event has its own field, and these fields are the only state
 * the accessors touch. Names that differ only by a trailing digit still never share subscribers.
 * Nothing here raises the events; the accessors only maintain each field's invocation list.
 */
namespace Mitanor.Connectors.V51.MitanorDMWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class MitanorDM : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public event SignVersionCompletedEventHandler SignVersionCompleted {
            add {
                // Combine with a null field returns the new handler itself, so the first
                // subscriber needs no special case. A null value returns the field unchanged, so
                // subscribing null changes nothing.
                this.signVersionCompleted = ((SignVersionCompletedEventHandler)(System.Delegate.Combine(this.signVersionCompleted, value)));
            }
            remove {
                // Remove takes off the last occurrence of value's invocation list. If value is not
                // present, the field comes back unchanged. Removing the only handler leaves the
                // field null, which is how the event ends up with no subscribers.
                this.signVersionCompleted = ((SignVersionCompletedEventHandler)(System.Delegate.Remove(this.signVersionCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event SignVersion1CompletedEventHandler SignVersion1Completed {
            add {
                // The cast is needed because Combine is typed to return System.Delegate. It
                // succeeds because both operands are SignVersion1CompletedEventHandler; combining
                // delegates of different types would make Combine throw ArgumentException.
                this.signVersion1Completed = ((SignVersion1CompletedEventHandler)(System.Delegate.Combine(this.signVersion1Completed, value)));
            }
            remove {
                this.signVersion1Completed = ((SignVersion1CompletedEventHandler)(System.Delegate.Remove(this.signVersion1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event RemoveSignatureCompletedEventHandler RemoveSignatureCompleted {
            add {
                // Duplicates are kept. Starting from null, adding h gives h, and adding h again
                // gives the list [h, h], so h runs twice per raise. One remove then leaves [h],
                // and a second leaves null.
                this.removeSignatureCompleted = ((RemoveSignatureCompletedEventHandler)(System.Delegate.Combine(this.removeSignatureCompleted, value)));
            }
            remove {
                // Handlers are matched by target object and method, so removing a separately
                // written lambda with the same body as a subscribed one leaves the field
                // unchanged.
                this.removeSignatureCompleted = ((RemoveSignatureCompletedEventHandler)(System.Delegate.Remove(this.removeSignatureCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event RemoveSignature1CompletedEventHandler RemoveSignature1Completed {
            add {
                // Delegates are immutable, so Combine builds a new one rather than altering the
                // old. Any copy of the field taken before this assignment still holds only the
                // earlier handlers.
                this.removeSignature1Completed = ((RemoveSignature1CompletedEventHandler)(System.Delegate.Combine(this.removeSignature1Completed, value)));
            }
            remove {
                this.removeSignature1Completed = ((RemoveSignature1CompletedEventHandler)(System.Delegate.Remove(this.removeSignature1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event VerifySignatureCompletedEventHandler VerifySignatureCompleted {
            add {
                // The combined list invokes its handlers in the order they were added, so each new
                // subscriber here runs after all existing ones.
                this.verifySignatureCompleted = ((VerifySignatureCompletedEventHandler)(System.Delegate.Combine(this.verifySignatureCompleted, value)));
            }
            remove {
                // A multicast value is removed only where its whole invocation list appears as one
                // contiguous run in the field. The same handlers subscribed separately or in
                // another order stay in place.
                this.verifySignatureCompleted = ((VerifySignatureCompletedEventHandler)(System.Delegate.Remove(this.verifySignatureCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event VerifySignature1CompletedEventHandler VerifySignature1Completed {
            add {
                // The event has no storage of its own; this field is its only record of
                // subscribers, so add and remove must both write back to it.
                this.verifySignature1Completed = ((VerifySignature1CompletedEventHandler)(System.Delegate.Combine(this.verifySignature1Completed, value)));
            }
            remove {
                this.verifySignature1Completed = ((VerifySignature1CompletedEventHandler)(System.Delegate.Remove(this.verifySignature1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticDataCompletedEventHandler GetStaticDataCompleted {
            add {
                // GetStaticData and its numbered variants each store into a separate field. A
                // handler subscribed here is never reached through the other three.
                this.getStaticDataCompleted = ((GetStaticDataCompletedEventHandler)(System.Delegate.Combine(this.getStaticDataCompleted, value)));
            }
            remove {
                // Removing from a null field is harmless, because Remove with a null source
                // returns null and the field stays empty.
                this.getStaticDataCompleted = ((GetStaticDataCompletedEventHandler)(System.Delegate.Remove(this.getStaticDataCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticData1CompletedEventHandler GetStaticData1Completed {
            add {
                this.getStaticData1Completed = ((GetStaticData1CompletedEventHandler)(System.Delegate.Combine(this.getStaticData1Completed, value)));
            }
            remove {
                this.getStaticData1Completed = ((GetStaticData1CompletedEventHandler)(System.Delegate.Remove(this.getStaticData1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticData2CompletedEventHandler GetStaticData2Completed {
            add {
                // This follows the same Combine-and-cast pattern as the other events. The target
                // type must be GetStaticData2CompletedEventHandler for the stored value to fit the
                // field.
                this.getStaticData2Completed = ((GetStaticData2CompletedEventHandler)(System.Delegate.Combine(this.getStaticData2Completed, value)));
            }
            remove {
                this.getStaticData2Completed = ((GetStaticData2CompletedEventHandler)(System.Delegate.Remove(this.getStaticData2Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetStaticData3CompletedEventHandler GetStaticData3Completed {
            add {
                this.getStaticData3Completed = ((GetStaticData3CompletedEventHandler)(System.Delegate.Combine(this.getStaticData3Completed, value)));
            }
            remove {
                // Unsubscribing once undoes one subscription. A handler added twice still runs
                // once more until it is removed a second time.
                this.getStaticData3Completed = ((GetStaticData3CompletedEventHandler)(System.Delegate.Remove(this.getStaticData3Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetCategoriesCompletedEventHandler GetCategoriesCompleted {
            add {
                // Combining an already multicast value appends its whole invocation list in order.
                // For example, adding (a+b) to [c] gives [c, a, b].
                this.getCategoriesCompleted = ((GetCategoriesCompletedEventHandler)(System.Delegate.Combine(this.getCategoriesCompleted, value)));
            }
            remove {
                // For example, removing (a+b) from [c, a, b] leaves [c], while removing (b+a)
                // leaves the list unchanged because that sequence does not occur.
                this.getCategoriesCompleted = ((GetCategoriesCompletedEventHandler)(System.Delegate.Remove(this.getCategoriesCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetCategories1CompletedEventHandler GetCategories1Completed {
            add {
                this.getCategories1Completed = ((GetCategories1CompletedEventHandler)(System.Delegate.Combine(this.getCategories1Completed, value)));
            }
            remove {
                this.getCategories1Completed = ((GetCategories1CompletedEventHandler)(System.Delegate.Remove(this.getCategories1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywordsCompletedEventHandler GetKeywordsCompleted {
            add {
                // Like every accessor here, this is a read followed by a write of the field. The
                // new list is derived from whatever the field held at the moment of reading.
                this.getKeywordsCompleted = ((GetKeywordsCompletedEventHandler)(System.Delegate.Combine(this.getKeywordsCompleted, value)));
            }
            remove {
                this.getKeywordsCompleted = ((GetKeywordsCompletedEventHandler)(System.Delegate.Remove(this.getKeywordsCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywords1CompletedEventHandler GetKeywords1Completed {
            add {
                this.getKeywords1Completed = ((GetKeywords1CompletedEventHandler)(System.Delegate.Combine(this.getKeywords1Completed, value)));
            }
            remove {
                this.getKeywords1Completed = ((GetKeywords1CompletedEventHandler)(System.Delegate.Remove(this.getKeywords1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetSignaturesCompletedEventHandler GetSignaturesCompleted {
            add {
                // The value stored is never null after a non-null add, so a later raise through
                // this field finds at least this handler.
                this.getSignaturesCompleted = ((GetSignaturesCompletedEventHandler)(System.Delegate.Combine(this.getSignaturesCompleted, value)));
            }
            remove {
                this.getSignaturesCompleted = ((GetSignaturesCompletedEventHandler)(System.Delegate.Remove(this.getSignaturesCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetSignatures1CompletedEventHandler GetSignatures1Completed {
            add {
                this.getSignatures1Completed = ((GetSignatures1CompletedEventHandler)(System.Delegate.Combine(this.getSignatures1Completed, value)));
            }
            remove {
                this.getSignatures1Completed = ((GetSignatures1CompletedEventHandler)(System.Delegate.Remove(this.getSignatures1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywordContextCompletedEventHandler GetKeywordContextCompleted {
            add {
                // GetKeywordContext and GetKeywordContext1 keep independent lists, so subscribing
                // to one does not notify handlers of the other.
                this.getKeywordContextCompleted = ((GetKeywordContextCompletedEventHandler)(System.Delegate.Combine(this.getKeywordContextCompleted, value)));
            }
            remove {
                this.getKeywordContextCompleted = ((GetKeywordContextCompletedEventHandler)(System.Delegate.Remove(this.getKeywordContextCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetKeywordContext1CompletedEventHandler GetKeywordContext1Completed {
            add {
                this.getKeywordContext1Completed = ((GetKeywordContext1CompletedEventHandler)(System.Delegate.Combine(this.getKeywordContext1Completed, value)));
            }
            remove {
                this.getKeywordContext1Completed = ((GetKeywordContext1CompletedEventHandler)(System.Delegate.Remove(this.getKeywordContext1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystemsCompletedEventHandler GetOtherSystemsCompleted {
            add {
                // GetOtherSystems and GetOtherSystem differ only in their final letter but use
                // different fields and handler types. A handler must match the delegate type of
                // the event it is added to.
                this.getOtherSystemsCompleted = ((GetOtherSystemsCompletedEventHandler)(System.Delegate.Combine(this.getOtherSystemsCompleted, value)));
            }
            remove {
                this.getOtherSystemsCompleted = ((GetOtherSystemsCompletedEventHandler)(System.Delegate.Remove(this.getOtherSystemsCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystems1CompletedEventHandler GetOtherSystems1Completed {
            add {
                this.getOtherSystems1Completed = ((GetOtherSystems1CompletedEventHandler)(System.Delegate.Combine(this.getOtherSystems1Completed, value)));
            }
            remove {
                this.getOtherSystems1Completed = ((GetOtherSystems1CompletedEventHandler)(System.Delegate.Remove(this.getOtherSystems1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystemCompletedEventHandler GetOtherSystemCompleted {
            add {
                this.getOtherSystemCompleted = ((GetOtherSystemCompletedEventHandler)(System.Delegate.Combine(this.getOtherSystemCompleted, value)));
            }
            remove {
                this.getOtherSystemCompleted = ((GetOtherSystemCompletedEventHandler)(System.Delegate.Remove(this.getOtherSystemCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetOtherSystem1CompletedEventHandler GetOtherSystem1Completed {
            add {
                // Adding stores a fresh delegate in the field each time, so the field's reference
                // changes on every subscription, even for a duplicate handler.
                this.getOtherSystem1Completed = ((GetOtherSystem1CompletedEventHandler)(System.Delegate.Combine(this.getOtherSystem1Completed, value)));
            }
            remove {
                this.getOtherSystem1Completed = ((GetOtherSystem1CompletedEventHandler)(System.Delegate.Remove(this.getOtherSystem1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccountsCompletedEventHandler GetPlaceHolderAccountsCompleted {
            add {
                this.getPlaceHolderAccountsCompleted = ((GetPlaceHolderAccountsCompletedEventHandler)(System.Delegate.Combine(this.getPlaceHolderAccountsCompleted, value)));
            }
            remove {
                this.getPlaceHolderAccountsCompleted = ((GetPlaceHolderAccountsCompletedEventHandler)(System.Delegate.Remove(this.getPlaceHolderAccountsCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccounts1CompletedEventHandler GetPlaceHolderAccounts1Completed {
            add {
                this.getPlaceHolderAccounts1Completed = ((GetPlaceHolderAccounts1CompletedEventHandler)(System.Delegate.Combine(this.getPlaceHolderAccounts1Completed, value)));
            }
            remove {
                this.getPlaceHolderAccounts1Completed = ((GetPlaceHolderAccounts1CompletedEventHandler)(System.Delegate.Remove(this.getPlaceHolderAccounts1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccountCompletedEventHandler GetPlaceHolderAccountCompleted {
            add {
                // Both the singular and plural GetPlaceHolderAccount events store into fields of
                // their own, and their handler types are not interchangeable.
                this.getPlaceHolderAccountCompleted = ((GetPlaceHolderAccountCompletedEventHandler)(System.Delegate.Combine(this.getPlaceHolderAccountCompleted, value)));
            }
            remove {
                this.getPlaceHolderAccountCompleted = ((GetPlaceHolderAccountCompletedEventHandler)(System.Delegate.Remove(this.getPlaceHolderAccountCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetPlaceHolderAccount1CompletedEventHandler GetPlaceHolderAccount1Completed {
            add {
                this.getPlaceHolderAccount1Completed = ((GetPlaceHolderAccount1CompletedEventHandler)(System.Delegate.Combine(this.getPlaceHolderAccount1Completed, value)));
            }
            remove {
                this.getPlaceHolderAccount1Completed = ((GetPlaceHolderAccount1CompletedEventHandler)(System.Delegate.Remove(this.getPlaceHolderAccount1Completed, value)));
            }
        }
        
        /// <remarks/>
        public event GetReplicationToSlaveMultipleCompletedEventHandler GetReplicationToSlaveMultipleCompleted {
            add {
                // This follows the same pattern as the events above: Combine appends, and the cast
                // restores GetReplicationToSlaveMultipleCompletedEventHandler for the field.
                this.getReplicationToSlaveMultipleCompleted = ((GetReplicationToSlaveMultipleCompletedEventHandler)(System.Delegate.Combine(this.getReplicationToSlaveMultipleCompleted, value)));
            }
            remove {
                this.getReplicationToSlaveMultipleCompleted = ((GetReplicationToSlaveMultipleCompletedEventHandler)(System.Delegate.Remove(this.getReplicationToSlaveMultipleCompleted, value)));
            }
        }
        
        /// <remarks/>
        public event GetReplicationToSlaveMultiple1CompletedEventHandler GetReplicationToSlaveMultiple1Completed {
            add {
                this.getReplicationToSlaveMultiple1Completed = ((GetReplicationToSlaveMultiple1CompletedEventHandler)(System.Delegate.Combine(this.getReplicationToSlaveMultiple1Completed, value)));
            }
            remove {
                // This is the last accessor pair. Removing the final handler sets the field to
                // null, leaving this event with no subscribers until the next add.
                this.getReplicationToSlaveMultiple1Completed = ((GetReplicationToSlaveMultiple1CompletedEventHandler)(System.Delegate.Remove(this.getReplicationToSlaveMultiple1Completed, value)));
            }
        }
    }
}
