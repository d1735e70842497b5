/*
 * Keeps the handler lists for each event that ScreenForm exposes here, each in its own delegate
 * field, and updates that field with a compare-and-exchange retry loop instead of a lock. Add and
 * remove take a snapshot of the field and build a new delegate from it with Delegate.Combine or
 * Delegate.Remove. They then try to swap that delegate in; a failed swap hands back the newer
 * value and the loop tries again. Each event touches only its own field, so events share no state
 * and need no call order between them. Nothing here invokes a handler; the accessors only maintain
 * the lists.
 */
namespace ScreenInformation
{
    using ComponentList;
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ScreenForm : Form
    {
        /// <summary>
        /// Add and remove take no lock. Each one retries until its change is stored, so subscribers
        /// on different threads can add and remove handlers at the same time without losing each
        /// other's changes. Every event below follows this pattern against its own field.
        /// </summary>
        public event ScreenFormAlignRight _screenFormAlignRight
        {
            // Because this event has explicit accessors, the name _screenFormAlignRight cannot be
            // invoked or read as a delegate, even inside ScreenForm. Code that raises it has to
            // read _screenFormAlignRightHandler instead, and the same rule holds for every event
            // in this class.
            add
            {
                // right holds the field value last seen, and right2 holds the snapshot this pass
                // builds from. After the exchange the two refer to the same object only when the
                // store succeeded, which is exactly what the loop condition tests.
                ScreenFormAlignRight right;
                ScreenFormAlignRight right2;
                // The field is read once, before the loop. Each retry starts from the value
                // CompareExchange handed back, not from a fresh read.
                right = this._screenFormAlignRightHandler;
                // The loop must test with ReferenceEquals. Delegate == compares invocation lists
                // by content, so an equal but different list would end the loop even though the
                // exchange had not stored right3, and the subscription would be lost.
                do
                {
                    right2 = right;
                    // Combine never changes its arguments. It returns a new delegate whose list is
                    // right2's handlers followed by value's, so handlers run in the order they
                    // were added. Combine(null, value) returns value, which covers the first
                    // subscriber. A null value returns right2 itself, so the exchange writes back
                    // the same reference and nothing changes. The cast is needed because Combine
                    // is typed as the base Delegate.
                    ScreenFormAlignRight right3 = (ScreenFormAlignRight) Delegate.Combine(right2, value);
                    // CompareExchange stores right3 only if the field still holds the snapshot in
                    // right2, and it always returns what the field held before. If another thread
                    // changed the list in between, that return differs from right2 and the loop
                    // rebuilds from the newer list. Example: the field holds [A, B] and this add
                    // builds [A, B, C], but another thread has meanwhile removed B. The exchange
                    // fails and returns [A], and the retry stores [A, C].
                    right = Interlocked.CompareExchange<ScreenFormAlignRight>(ref this._screenFormAlignRightHandler, right3, right2);
                }
                while (!ReferenceEquals(right, right2));
            }
            // Remove uses the same retry loop as add, so an unsubscribe that races a subscribe on
            // another thread cannot undo it.
            remove
            {
                // Remove needs no special case for an empty list. When the field is null,
                // Delegate.Remove(null, value) returns null and the exchange swaps null for null.
                // Both locals are then null, so ReferenceEquals ends the loop on the first pass.
                ScreenFormAlignRight right;
                ScreenFormAlignRight right2;
                // This is an ordinary read with no fence, so it may see an older list. That does
                // no harm: the exchange compares against the live field, fails if this read was
                // stale, and returns the current value for the next pass.
                right = this._screenFormAlignRightHandler;
                do
                {
                    right2 = right;
                    // Remove drops the last occurrence of value's list from right2. If value is
                    // not present, right2 comes back unchanged and the exchange is a no-op.
                    // Removing the only handler yields null, the same state as before any
                    // subscription.
                    ScreenFormAlignRight right3 = (ScreenFormAlignRight) Delegate.Remove(right2, value);
                    // CompareExchange is a full memory barrier, so threads that read the field
                    // after the store see the new delegate fully built. If the field changed and
                    // then returned to the very same reference, the exchange still succeeds. That
                    // result is correct, because a delegate's invocation list never changes after
                    // creation, so the reference still means the list this pass removed from.
                    right = Interlocked.CompareExchange<ScreenFormAlignRight>(ref this._screenFormAlignRightHandler, right3, right2);
                }
                while (!ReferenceEquals(right, right2));
            }
        }

        /// <summary>
        /// Same lock-free pattern, on its own field. Retries on one event never contend with
        /// changes to another.
        /// </summary>
        public event ScreenFormBreakGroup _screenFormBreakGroup
        {
            // Worked pass with an empty field: group and group2 start as null, and Combine(null,
            // value) gives value. The exchange stores it and returns null, ReferenceEquals(null,
            // null) is true, and the loop ends after a single pass.
            add
            {
                ScreenFormBreakGroup group;
                ScreenFormBreakGroup group2;
                group = this._screenFormBreakGroupHandler;
                do
                {
                    group2 = group;
                    // Subscribing the same handler twice puts it in the list twice, so it runs
                    // twice each time the delegate is invoked.
                    ScreenFormBreakGroup group3 = (ScreenFormBreakGroup) Delegate.Combine(group2, value);
                    // No field is written until this exchange succeeds. If Combine throws, for
                    // example when memory runs out while building the new list, the field keeps
                    // its old handlers and the subscription does not take effect.
                    group = Interlocked.CompareExchange<ScreenFormBreakGroup>(ref this._screenFormBreakGroupHandler, group3, group2);
                }
                while (!ReferenceEquals(group, group2));
            }
            // Removal matches by delegate equality, not by reference: two delegates with the same
            // method and the same target object compare equal. Unsubscribing with a freshly
            // created method-group delegate therefore takes off the earlier subscription made the
            // same way.
            remove
            {
                ScreenFormBreakGroup group;
                ScreenFormBreakGroup group2;
                group = this._screenFormBreakGroupHandler;
                do
                {
                    group2 = group;
                    // After a double subscription, one remove takes off only the later copy. The
                    // handler stays until it has been removed as many times as it was added.
                    ScreenFormBreakGroup group3 = (ScreenFormBreakGroup) Delegate.Remove(group2, value);
                    // Worked example: the field holds [A, B, A] and value is A. The first remove
                    // drops the last A, giving [A, B], and a second remove gives [B]. A third
                    // remove leaves [B] unchanged because A is no longer present.
                    group = Interlocked.CompareExchange<ScreenFormBreakGroup>(ref this._screenFormBreakGroupHandler, group3, group2);
                }
                while (!ReferenceEquals(group, group2));
            }
        }

        /// <summary>
        /// Same pattern for the close notification.
        /// </summary>
        public event ScreenFormClose _screenFormClose
        {
            // The close list lives in its own field, so adding or removing a close handler never
            // alters the handlers of any other event in this class.
            add
            {
                ScreenFormClose close;
                ScreenFormClose close2;
                close = this._screenFormCloseHandler;
                do
                {
                    close2 = close;
                    // The cast cannot fail. Both arguments have this delegate type, so Combine
                    // returns a delegate of the same type or null, and casting null to a delegate
                    // type yields null without an exception.
                    ScreenFormClose close3 = (ScreenFormClose) Delegate.Combine(close2, value);
                    // A thread that has already read the field and is invoking that delegate keeps
                    // running the list it read. This store changes only what later reads of the
                    // field return.
                    close = Interlocked.CompareExchange<ScreenFormClose>(ref this._screenFormCloseHandler, close3, close2);
                }
                while (!ReferenceEquals(close, close2));
            }
            // Like add, remove builds its result without touching the delegate it read. The old
            // list object stays intact for any thread still holding it.
            remove
            {
                ScreenFormClose close;
                ScreenFormClose close2;
                close = this._screenFormCloseHandler;
                do
                {
                    close2 = close;
                    // If close2 does not contain value, close3 is the same reference. The exchange
                    // then succeeds on the first pass without changing anything.
                    ScreenFormClose close3 = (ScreenFormClose) Delegate.Remove(close2, value);
                    close = Interlocked.CompareExchange<ScreenFormClose>(ref this._screenFormCloseHandler, close3, close2);
                }
                while (!ReferenceEquals(close, close2));
            }
        }

        /// <summary>
        /// Same pattern for copy.
        /// </summary>
        public event ScreenFormCopy _screenFormCopy
        {
            // Copy handlers live in their own field. Adding a handler here does not subscribe it
            // to cut or paste, even when one method serves all three, so each event has to be
            // subscribed and unsubscribed separately.
            add
            {
                ScreenFormCopy copy;
                ScreenFormCopy copy2;
                copy = this._screenFormCopyHandler;
                do
                {
                    copy2 = copy;
                    // Each Combine allocates a new invocation list as long as the old one plus
                    // value's. An add therefore costs time in proportion to the number of handlers
                    // already present, and every retry pays that cost again.
                    ScreenFormCopy copy3 = (ScreenFormCopy) Delegate.Combine(copy2, value);
                    copy = Interlocked.CompareExchange<ScreenFormCopy>(ref this._screenFormCopyHandler, copy3, copy2);
                }
                while (!ReferenceEquals(copy, copy2));
            }
            // When value is null, Delegate.Remove returns copy2 itself. The exchange then stores
            // the same reference and the loop ends without any change.
            remove
            {
                ScreenFormCopy copy;
                ScreenFormCopy copy2;
                copy = this._screenFormCopyHandler;
                do
                {
                    copy2 = copy;
                    ScreenFormCopy copy3 = (ScreenFormCopy) Delegate.Remove(copy2, value);
                    // Say the list held value once and another thread removed it between this
                    // pass's read and this exchange. The exchange fails, and the retry runs Remove
                    // on the newer list, which no longer contains value, so it stores that list
                    // unchanged.
                    copy = Interlocked.CompareExchange<ScreenFormCopy>(ref this._screenFormCopyHandler, copy3, copy2);
                }
                while (!ReferenceEquals(copy, copy2));
            }
        }

        /// <summary>
        /// Same pattern for cut.
        /// </summary>
        public event ScreenFormCut _screenFormCut
        {
            // The loop never blocks. A retry happens only when another thread's exchange succeeded
            // between this pass's read and its own exchange, so across all callers some change is
            // always stored. Under heavy contention one caller may repeat several times, but none
            // waits on another.
            add
            {
                ScreenFormCut cut;
                ScreenFormCut cut2;
                cut = this._screenFormCutHandler;
                do
                {
                    cut2 = cut;
                    // Worked race: the field holds [A], and two threads add B and C, both from the
                    // snapshot [A]. The first exchange stores [A, B]. The second fails and returns
                    // [A, B], so its retry stores [A, B, C] and neither subscription is lost.
                    ScreenFormCut cut3 = (ScreenFormCut) Delegate.Combine(cut2, value);
                    cut = Interlocked.CompareExchange<ScreenFormCut>(ref this._screenFormCutHandler, cut3, cut2);
                }
                while (!ReferenceEquals(cut, cut2));
            }
            // A remove racing an add on another thread ends with both changes applied, in
            // whichever order the exchanges land. Example: the field holds [A, B]; one thread
            // removes A while another adds C. If the add lands first the field holds [A, B, C] and
            // the remove's retry stores [B, C]. If the remove lands first the field holds [B] and
            // the add's retry stores [B, C].
            remove
            {
                ScreenFormCut cut;
                ScreenFormCut cut2;
                cut = this._screenFormCutHandler;
                do
                {
                    cut2 = cut;
                    ScreenFormCut cut3 = (ScreenFormCut) Delegate.Remove(cut2, value);
                    cut = Interlocked.CompareExchange<ScreenFormCut>(ref this._screenFormCutHandler, cut3, cut2);
                }
                while (!ReferenceEquals(cut, cut2));
            }
        }

        /// <summary>
        /// Same pattern for delete.
        /// </summary>
        public event ScreenFormDelete _screenFormDelete
        {
            // If the same handler is added on two threads at once, both adds succeed, one of them
            // after a retry, and the handler ends up in the list twice.
            add
            {
                ScreenFormDelete delete;
                ScreenFormDelete delete2;
                delete = this._screenFormDeleteHandler;
                do
                {
                    delete2 = delete;
                    ScreenFormDelete delete3 = (ScreenFormDelete) Delegate.Combine(delete2, value);
                    delete = Interlocked.CompareExchange<ScreenFormDelete>(ref this._screenFormDeleteHandler, delete3, delete2);
                }
                while (!ReferenceEquals(delete, delete2));
            }
            remove
            {
                ScreenFormDelete delete;
                ScreenFormDelete delete2;
                delete = this._screenFormDeleteHandler;
                do
                {
                    delete2 = delete;
                    ScreenFormDelete delete3 = (ScreenFormDelete) Delegate.Remove(delete2, value);
                    delete = Interlocked.CompareExchange<ScreenFormDelete>(ref this._screenFormDeleteHandler, delete3, delete2);
                }
                while (!ReferenceEquals(delete, delete2));
            }
        }

        /// <summary>
        /// Same pattern for multilingual text drawing.
        /// </summary>
        public event ScreenFormDrawMultilingualText _screenFormDrawMultilingualText
        {
            // The field's delegate type decides which methods can be subscribed here, so a handler
            // whose signature does not match is rejected at compile time rather than by these
            // accessors.
            add
            {
                ScreenFormDrawMultilingualText text;
                ScreenFormDrawMultilingualText text2;
                text = this._screenFormDrawMultilingualTextHandler;
                do
                {
                    text2 = text;
                    // Worked example: text2 holds [A] and value is a combined delegate [B, C].
                    // Combine returns [A, B, C], and one successful exchange adds both handlers
                    // together.
                    ScreenFormDrawMultilingualText text3 = (ScreenFormDrawMultilingualText) Delegate.Combine(text2, value);
                    text = Interlocked.CompareExchange<ScreenFormDrawMultilingualText>(ref this._screenFormDrawMultilingualTextHandler, text3, text2);
                }
                while (!ReferenceEquals(text, text2));
            }
            // Worked example for the contiguous-run rule below: the field holds [A, B, C].
            // Removing [B, C] leaves [A], while removing [A, C] finds no such run and leaves [A,
            // B, C] as it was.
            remove
            {
                ScreenFormDrawMultilingualText text;
                ScreenFormDrawMultilingualText text2;
                text = this._screenFormDrawMultilingualTextHandler;
                do
                {
                    text2 = text;
                    // A value that itself holds several handlers is removed only if its whole list
                    // appears as one contiguous run in text2. Otherwise nothing is removed.
                    ScreenFormDrawMultilingualText text3 = (ScreenFormDrawMultilingualText) Delegate.Remove(text2, value);
                    text = Interlocked.CompareExchange<ScreenFormDrawMultilingualText>(ref this._screenFormDrawMultilingualTextHandler, text3, text2);
                }
                while (!ReferenceEquals(text, text2));
            }
        }

        /// <summary>
        /// Same pattern for the size-changed notification.
        /// </summary>
        public event ScreenFormFormSizeChanged _screenFormFormSizeChanged
        {
            // A handler added while another thread is already invoking a delegate it read from
            // this field is not called by that invocation. It first runs on an invocation that
            // reads the field after this add's exchange succeeded.
            add
            {
                ScreenFormFormSizeChanged changed;
                ScreenFormFormSizeChanged changed2;
                changed = this._screenFormFormSizeChangedHandler;
                do
                {
                    changed2 = changed;
                    ScreenFormFormSizeChanged changed3 = (ScreenFormFormSizeChanged) Delegate.Combine(changed2, value);
                    changed = Interlocked.CompareExchange<ScreenFormFormSizeChanged>(ref this._screenFormFormSizeChangedHandler, changed3, changed2);
                }
                while (!ReferenceEquals(changed, changed2));
            }
            // A remove that follows an add on the same thread always sees that add's result,
            // because the add's successful exchange already stored it. Only changes made by other
            // threads can make this loop retry.
            remove
            {
                ScreenFormFormSizeChanged changed;
                ScreenFormFormSizeChanged changed2;
                changed = this._screenFormFormSizeChangedHandler;
                do
                {
                    changed2 = changed;
                    ScreenFormFormSizeChanged changed3 = (ScreenFormFormSizeChanged) Delegate.Remove(changed2, value);
                    changed = Interlocked.CompareExchange<ScreenFormFormSizeChanged>(ref this._screenFormFormSizeChangedHandler, changed3, changed2);
                }
                while (!ReferenceEquals(changed, changed2));
            }
        }

        /// <summary>
        /// Same pattern, though this event's delegate type does not carry the ScreenForm prefix.
        /// </summary>
        public event IsPtInCommentArea _screenFormIsPtInCommentArea
        {
            add
            {
                // area is the field value last seen, area2 is this pass's snapshot, and area3 is
                // the candidate list. Only area3 is newly built on each pass.
                IsPtInCommentArea area;
                IsPtInCommentArea area2;
                area = this._screenFormIsPtInCommentAreaHandler;
                do
                {
                    area2 = area;
                    // Subscribing a combined delegate appends all of its handlers at once, keeping
                    // their order.
                    IsPtInCommentArea area3 = (IsPtInCommentArea) Delegate.Combine(area2, value);
                    area = Interlocked.CompareExchange<IsPtInCommentArea>(ref this._screenFormIsPtInCommentAreaHandler, area3, area2);
                }
                while (!ReferenceEquals(area, area2));
            }
            remove
            {
                IsPtInCommentArea area;
                IsPtInCommentArea area2;
                area = this._screenFormIsPtInCommentAreaHandler;
                do
                {
                    area2 = area;
                    IsPtInCommentArea area3 = (IsPtInCommentArea) Delegate.Remove(area2, value);
                    area = Interlocked.CompareExchange<IsPtInCommentArea>(ref this._screenFormIsPtInCommentAreaHandler, area3, area2);
                }
                while (!ReferenceEquals(area, area2));
            }
        }

        /// <summary>
        /// Same pattern for equal height.
        /// </summary>
        public event ScreenFormMakeEqualHeight _screenFormMakeEqualHeight
        {
            // Equal height, equal size and equal width each keep their own list. Subscribing a
            // method to one of them does not subscribe it to the others.
            add
            {
                ScreenFormMakeEqualHeight height;
                ScreenFormMakeEqualHeight height2;
                height = this._screenFormMakeEqualHeightHandler;
                do
                {
                    height2 = height;
                    ScreenFormMakeEqualHeight height3 = (ScreenFormMakeEqualHeight) Delegate.Combine(height2, value);
                    height = Interlocked.CompareExchange<ScreenFormMakeEqualHeight>(ref this._screenFormMakeEqualHeightHandler, height3, height2);
                }
                while (!ReferenceEquals(height, height2));
            }
            remove
            {
                ScreenFormMakeEqualHeight height;
                ScreenFormMakeEqualHeight height2;
                height = this._screenFormMakeEqualHeightHandler;
                do
                {
                    height2 = height;
                    ScreenFormMakeEqualHeight height3 = (ScreenFormMakeEqualHeight) Delegate.Remove(height2, value);
                    height = Interlocked.CompareExchange<ScreenFormMakeEqualHeight>(ref this._screenFormMakeEqualHeightHandler, height3, height2);
                }
                while (!ReferenceEquals(height, height2));
            }
        }

        /// <summary>
        /// Same pattern for equal size.
        /// </summary>
        public event ScreenFormMakeEqualSize _screenFormMakeEqualSize
        {
            // Handlers in this list sit in the order in which exchanges on
            // _screenFormMakeEqualSizeHandler succeeded. That can differ from the order in which
            // add calls began on different threads, and it is the order in which an invocation of
            // the stored delegate calls them.
            add
            {
                ScreenFormMakeEqualSize size;
                ScreenFormMakeEqualSize size2;
                size = this._screenFormMakeEqualSizeHandler;
                do
                {
                    size2 = size;
                    ScreenFormMakeEqualSize size3 = (ScreenFormMakeEqualSize) Delegate.Combine(size2, value);
                    size = Interlocked.CompareExchange<ScreenFormMakeEqualSize>(ref this._screenFormMakeEqualSizeHandler, size3, size2);
                }
                while (!ReferenceEquals(size, size2));
            }
            remove
            {
                ScreenFormMakeEqualSize size;
                ScreenFormMakeEqualSize size2;
                size = this._screenFormMakeEqualSizeHandler;
                do
                {
                    size2 = size;
                    ScreenFormMakeEqualSize size3 = (ScreenFormMakeEqualSize) Delegate.Remove(size2, value);
                    size = Interlocked.CompareExchange<ScreenFormMakeEqualSize>(ref this._screenFormMakeEqualSizeHandler, size3, size2);
                }
                while (!ReferenceEquals(size, size2));
            }
        }

        /// <summary>
        /// Same pattern for equal width.
        /// </summary>
        public event ScreenFormMakeEqualWidth _screenFormMakeEqualWidth
        {
            add
            {
                ScreenFormMakeEqualWidth width;
                ScreenFormMakeEqualWidth width2;
                width = this._screenFormMakeEqualWidthHandler;
                do
                {
                    width2 = width;
                    ScreenFormMakeEqualWidth width3 = (ScreenFormMakeEqualWidth) Delegate.Combine(width2, value);
                    width = Interlocked.CompareExchange<ScreenFormMakeEqualWidth>(ref this._screenFormMakeEqualWidthHandler, width3, width2);
                }
                while (!ReferenceEquals(width, width2));
            }
            // Removing a handler from inside that same handler while the delegate is running is
            // allowed. The running invocation carries on over the list it already read, and the
            // removal applies only to later reads of the field.
            remove
            {
                ScreenFormMakeEqualWidth width;
                ScreenFormMakeEqualWidth width2;
                width = this._screenFormMakeEqualWidthHandler;
                do
                {
                    width2 = width;
                    ScreenFormMakeEqualWidth width3 = (ScreenFormMakeEqualWidth) Delegate.Remove(width2, value);
                    width = Interlocked.CompareExchange<ScreenFormMakeEqualWidth>(ref this._screenFormMakeEqualWidthHandler, width3, width2);
                }
                while (!ReferenceEquals(width, width2));
            }
        }

        /// <summary>
        /// Same pattern for grouping; the matching ungroup event keeps a separate list.
        /// </summary>
        public event ScreenFormMakeGroup _screenFormMakeGroup
        {
            add
            {
                ScreenFormMakeGroup group;
                ScreenFormMakeGroup group2;
                group = this._screenFormMakeGroupHandler;
                do
                {
                    group2 = group;
                    ScreenFormMakeGroup group3 = (ScreenFormMakeGroup) Delegate.Combine(group2, value);
                    group = Interlocked.CompareExchange<ScreenFormMakeGroup>(ref this._screenFormMakeGroupHandler, group3, group2);
                }
                while (!ReferenceEquals(group, group2));
            }
            remove
            {
                ScreenFormMakeGroup group;
                ScreenFormMakeGroup group2;
                group = this._screenFormMakeGroupHandler;
                do
                {
                    group2 = group;
                    ScreenFormMakeGroup group3 = (ScreenFormMakeGroup) Delegate.Remove(group2, value);
                    group = Interlocked.CompareExchange<ScreenFormMakeGroup>(ref this._screenFormMakeGroupHandler, group3, group2);
                }
                while (!ReferenceEquals(group, group2));
            }
        }

        /// <summary>
        /// Same pattern for bring to front; send to back keeps a separate list.
        /// </summary>
        public event ScreenFormMoveToFront _screenFormMoveToFront
        {
            add
            {
                ScreenFormMoveToFront front;
                ScreenFormMoveToFront front2;
                front = this._screenFormMoveToFrontHandler;
                do
                {
                    front2 = front;
                    ScreenFormMoveToFront front3 = (ScreenFormMoveToFront) Delegate.Combine(front2, value);
                    front = Interlocked.CompareExchange<ScreenFormMoveToFront>(ref this._screenFormMoveToFrontHandler, front3, front2);
                }
                while (!ReferenceEquals(front, front2));
            }
            remove
            {
                ScreenFormMoveToFront front;
                ScreenFormMoveToFront front2;
                front = this._screenFormMoveToFrontHandler;
                do
                {
                    front2 = front;
                    ScreenFormMoveToFront front3 = (ScreenFormMoveToFront) Delegate.Remove(front2, value);
                    front = Interlocked.CompareExchange<ScreenFormMoveToFront>(ref this._screenFormMoveToFrontHandler, front3, front2);
                }
                while (!ReferenceEquals(front, front2));
            }
        }

        /// <summary>
        /// Same pattern for paste.
        /// </summary>
        public event ScreenFormPaste _screenFormPaste
        {
            add
            {
                ScreenFormPaste paste;
                ScreenFormPaste paste2;
                paste = this._screenFormPasteHandler;
                do
                {
                    paste2 = paste;
                    ScreenFormPaste paste3 = (ScreenFormPaste) Delegate.Combine(paste2, value);
                    paste = Interlocked.CompareExchange<ScreenFormPaste>(ref this._screenFormPasteHandler, paste3, paste2);
                }
                while (!ReferenceEquals(paste, paste2));
            }
            remove
            {
                ScreenFormPaste paste;
                ScreenFormPaste paste2;
                paste = this._screenFormPasteHandler;
                do
                {
                    paste2 = paste;
                    ScreenFormPaste paste3 = (ScreenFormPaste) Delegate.Remove(paste2, value);
                    paste = Interlocked.CompareExchange<ScreenFormPaste>(ref this._screenFormPasteHandler, paste3, paste2);
                }
                while (!ReferenceEquals(paste, paste2));
            }
        }

        /// <summary>
        /// Same pattern for restoring defaults.
        /// </summary>
        public event ScreenFormRestoreDefault _screenFormRestoreDefault
        {
            // default is a keyword, so here default2 is the field value last seen, default3 the
            // snapshot and default4 the candidate. The roles match right, right2 and right3 in the
            // first event, though the suffix numbers are shifted.
            add
            {
                ScreenFormRestoreDefault default2;
                ScreenFormRestoreDefault default3;
                default2 = this._screenFormRestoreDefaultHandler;
                do
                {
                    default3 = default2;
                    ScreenFormRestoreDefault default4 = (ScreenFormRestoreDefault) Delegate.Combine(default3, value);
                    default2 = Interlocked.CompareExchange<ScreenFormRestoreDefault>(ref this._screenFormRestoreDefaultHandler, default4, default3);
                }
                while (!ReferenceEquals(default2, default3));
            }
            remove
            {
                ScreenFormRestoreDefault default2;
                ScreenFormRestoreDefault default3;
                default2 = this._screenFormRestoreDefaultHandler;
                do
                {
                    default3 = default2;
                    ScreenFormRestoreDefault default4 = (ScreenFormRestoreDefault) Delegate.Remove(default3, value);
                    default2 = Interlocked.CompareExchange<ScreenFormRestoreDefault>(ref this._screenFormRestoreDefaultHandler, default4, default3);
                }
                while (!ReferenceEquals(default2, default3));
            }
        }

        /// <summary>
        /// Same pattern. The event name and its delegate type differ in wording and case; both are
        /// used as they stand.
        /// </summary>
        public event screenFormSelectedShapeid _screenFormShapeid
        {
            add
            {
                screenFormSelectedShapeid shapeid;
                screenFormSelectedShapeid shapeid2;
                shapeid = this._screenFormShapeidHandler;
                do
                {
                    shapeid2 = shapeid;
                    screenFormSelectedShapeid shapeid3 = (screenFormSelectedShapeid) Delegate.Combine(shapeid2, value);
                    shapeid = Interlocked.CompareExchange<screenFormSelectedShapeid>(ref this._screenFormShapeidHandler, shapeid3, shapeid2);
                }
                while (!ReferenceEquals(shapeid, shapeid2));
            }
            remove
            {
                screenFormSelectedShapeid shapeid;
                screenFormSelectedShapeid shapeid2;
                shapeid = this._screenFormShapeidHandler;
                do
                {
                    shapeid2 = shapeid;
                    screenFormSelectedShapeid shapeid3 = (screenFormSelectedShapeid) Delegate.Remove(shapeid2, value);
                    shapeid = Interlocked.CompareExchange<screenFormSelectedShapeid>(ref this._screenFormShapeidHandler, shapeid3, shapeid2);
                }
                while (!ReferenceEquals(shapeid, shapeid2));
            }
        }

        /// <summary>
        /// Same pattern for the window state setter.
        /// </summary>
        public event SetFormWindowState _setFormWindowState
        {
            // This add only records a subscription in _setFormWindowStateHandler. It does not
            // itself change the form's window state.
            add
            {
                SetFormWindowState state;
                SetFormWindowState state2;
                state = this._setFormWindowStateHandler;
                do
                {
                    state2 = state;
                    SetFormWindowState state3 = (SetFormWindowState) Delegate.Combine(state2, value);
                    state = Interlocked.CompareExchange<SetFormWindowState>(ref this._setFormWindowStateHandler, state3, state2);
                }
                while (!ReferenceEquals(state, state2));
            }
            remove
            {
                SetFormWindowState state;
                SetFormWindowState state2;
                state = this._setFormWindowStateHandler;
                do
                {
                    state2 = state;
                    SetFormWindowState state3 = (SetFormWindowState) Delegate.Remove(state2, value);
                    state = Interlocked.CompareExchange<SetFormWindowState>(ref this._setFormWindowStateHandler, state3, state2);
                }
                while (!ReferenceEquals(state, state2));
            }
        }

        /// <summary>
        /// Same pattern for select all.
        /// </summary>
        public event ScreenFormSelectAll _screenFormSelectAll
        {
            add
            {
                ScreenFormSelectAll all;
                ScreenFormSelectAll all2;
                all = this._screenFormSelectAllHandler;
                do
                {
                    all2 = all;
                    ScreenFormSelectAll all3 = (ScreenFormSelectAll) Delegate.Combine(all2, value);
                    all = Interlocked.CompareExchange<ScreenFormSelectAll>(ref this._screenFormSelectAllHandler, all3, all2);
                }
                while (!ReferenceEquals(all, all2));
            }
            // Removal needs a delegate equal to the one added. Two lambdas with identical bodies
            // written in different places are different methods, so removing one does not take off
            // the other; a lambda subscription can be undone only by keeping its delegate and
            // removing that.
            remove
            {
                ScreenFormSelectAll all;
                ScreenFormSelectAll all2;
                all = this._screenFormSelectAllHandler;
                do
                {
                    all2 = all;
                    ScreenFormSelectAll all3 = (ScreenFormSelectAll) Delegate.Remove(all2, value);
                    all = Interlocked.CompareExchange<ScreenFormSelectAll>(ref this._screenFormSelectAllHandler, all3, all2);
                }
                while (!ReferenceEquals(all, all2));
            }
        }

        /// <summary>
        /// Same pattern for send to back.
        /// </summary>
        public event ScreenFormSendToBack _screenFormSendToBack
        {
            add
            {
                ScreenFormSendToBack back;
                ScreenFormSendToBack back2;
                back = this._screenFormSendToBackHandler;
                do
                {
                    back2 = back;
                    ScreenFormSendToBack back3 = (ScreenFormSendToBack) Delegate.Combine(back2, value);
                    back = Interlocked.CompareExchange<ScreenFormSendToBack>(ref this._screenFormSendToBackHandler, back3, back2);
                }
                while (!ReferenceEquals(back, back2));
            }
            remove
            {
                ScreenFormSendToBack back;
                ScreenFormSendToBack back2;
                back = this._screenFormSendToBackHandler;
                do
                {
                    back2 = back;
                    ScreenFormSendToBack back3 = (ScreenFormSendToBack) Delegate.Remove(back2, value);
                    back = Interlocked.CompareExchange<ScreenFormSendToBack>(ref this._screenFormSendToBackHandler, back3, back2);
                }
                while (!ReferenceEquals(back, back2));
            }
        }

        /// <summary>
        /// Same pattern for showing a comment.
        /// </summary>
        public event ScreenFormShowComment _screenFormShowComment
        {
            // The stored delegate holds a reference to each handler's target object. A subscriber
            // therefore stays reachable from this form until it is removed here.
            add
            {
                ScreenFormShowComment comment;
                ScreenFormShowComment comment2;
                comment = this._screenFormShowCommentHandler;
                do
                {
                    comment2 = comment;
                    ScreenFormShowComment comment3 = (ScreenFormShowComment) Delegate.Combine(comment2, value);
                    comment = Interlocked.CompareExchange<ScreenFormShowComment>(ref this._screenFormShowCommentHandler, comment3, comment2);
                }
                while (!ReferenceEquals(comment, comment2));
            }
            remove
            {
                ScreenFormShowComment comment;
                ScreenFormShowComment comment2;
                comment = this._screenFormShowCommentHandler;
                do
                {
                    // Equality includes the target object. Removing obj1's handler method leaves
                    // the same method subscribed for obj2 in place, even though both run identical
                    // code.
                    comment2 = comment;
                    ScreenFormShowComment comment3 = (ScreenFormShowComment) Delegate.Remove(comment2, value);
                    comment = Interlocked.CompareExchange<ScreenFormShowComment>(ref this._screenFormShowCommentHandler, comment3, comment2);
                }
                while (!ReferenceEquals(comment, comment2));
            }
        }

        /// <summary>
        /// Same pattern for the historical trend.
        /// </summary>
        public event ShowHistoricalTrend _screenFormShowHisTrend
        {
            // The loop exits only after a successful exchange. There is no retry limit or timeout,
            // so the add returns as soon as its change is stored and not before.
            add
            {
                ShowHistoricalTrend hisTrend;
                ShowHistoricalTrend hisTrend2;
                hisTrend = this._screenFormShowHisTrendHandler;
                do
                {
                    hisTrend2 = hisTrend;
                    ShowHistoricalTrend hisTrend3 = (ShowHistoricalTrend) Delegate.Combine(hisTrend2, value);
                    hisTrend = Interlocked.CompareExchange<ShowHistoricalTrend>(ref this._screenFormShowHisTrendHandler, hisTrend3, hisTrend2);
                }
                while (!ReferenceEquals(hisTrend, hisTrend2));
            }
            remove
            {
                ShowHistoricalTrend hisTrend;
                ShowHistoricalTrend hisTrend2;
                hisTrend = this._screenFormShowHisTrendHandler;
                do
                {
                    hisTrend2 = hisTrend;
                    ShowHistoricalTrend hisTrend3 = (ShowHistoricalTrend) Delegate.Remove(hisTrend2, value);
                    hisTrend = Interlocked.CompareExchange<ShowHistoricalTrend>(ref this._screenFormShowHisTrendHandler, hisTrend3, hisTrend2);
                }
                while (!ReferenceEquals(hisTrend, hisTrend2));
            }
        }

        /// <summary>
        /// Same pattern for updating rung comment text.
        /// </summary>
        public event UpdateRungCommentText _screenFormUpdateRungCommentText
        {
            // Delegate.Combine and Delegate.Remove accept null for either argument, so neither
            // accessor needs a null check on value or on the field.
            add
            {
                UpdateRungCommentText text;
                UpdateRungCommentText text2;
                text = this._screenFormUpdateRungCommentTextHandler;
                do
                {
                    text2 = text;
                    UpdateRungCommentText text3 = (UpdateRungCommentText) Delegate.Combine(text2, value);
                    text = Interlocked.CompareExchange<UpdateRungCommentText>(ref this._screenFormUpdateRungCommentTextHandler, text3, text2);
                }
                while (!ReferenceEquals(text, text2));
            }
            remove
            {
                UpdateRungCommentText text;
                UpdateRungCommentText text2;
                text = this._screenFormUpdateRungCommentTextHandler;
                do
                {
                    text2 = text;
                    UpdateRungCommentText text3 = (UpdateRungCommentText) Delegate.Remove(text2, value);
                    text = Interlocked.CompareExchange<UpdateRungCommentText>(ref this._screenFormUpdateRungCommentTextHandler, text3, text2);
                }
                while (!ReferenceEquals(text, text2));
            }
        }

        /// <summary>
        /// Same pattern for use as default; restoring defaults keeps a separate list.
        /// </summary>
        public event ScreenFormUseAsDefault _screenFormUseAsDefault
        {
            // Same roles as the restore-default event: default2 is the value last seen, default3
            // the snapshot and default4 the candidate. Changes here touch only
            // _screenFormUseAsDefaultHandler.
            add
            {
                ScreenFormUseAsDefault default2;
                ScreenFormUseAsDefault default3;
                default2 = this._screenFormUseAsDefaultHandler;
                do
                {
                    default3 = default2;
                    ScreenFormUseAsDefault default4 = (ScreenFormUseAsDefault) Delegate.Combine(default3, value);
                    default2 = Interlocked.CompareExchange<ScreenFormUseAsDefault>(ref this._screenFormUseAsDefaultHandler, default4, default3);
                }
                while (!ReferenceEquals(default2, default3));
            }
            remove
            {
                ScreenFormUseAsDefault default2;
                ScreenFormUseAsDefault default3;
                default2 = this._screenFormUseAsDefaultHandler;
                do
                {
                    default3 = default2;
                    ScreenFormUseAsDefault default4 = (ScreenFormUseAsDefault) Delegate.Remove(default3, value);
                    default2 = Interlocked.CompareExchange<ScreenFormUseAsDefault>(ref this._screenFormUseAsDefaultHandler, default4, default3);
                }
                while (!ReferenceEquals(default2, default3));
            }
        }

        /// <summary>
        /// Same pattern for tag lookups. Several handlers can be subscribed here like any other
        /// event.
        /// </summary>
        public event GetTagInformationDelegate _screenTagInformation
        {
            add
            {
                GetTagInformationDelegate delegate2;
                GetTagInformationDelegate delegate3;
                // delegate2 holds the field value last seen, delegate3 the snapshot, and delegate4
                // the candidate built on each pass.
                delegate2 = this._screenTagInformationHandler;
                do
                {
                    delegate3 = delegate2;
                    GetTagInformationDelegate delegate4 = (GetTagInformationDelegate) Delegate.Combine(delegate3, value);
                    // A candidate built on a failed pass is never stored. It is dropped and
                    // rebuilt from the newer list, so a failed attempt leaves no trace in the
                    // field.
                    delegate2 = Interlocked.CompareExchange<GetTagInformationDelegate>(ref this._screenTagInformationHandler, delegate4, delegate3);
                }
                while (!ReferenceEquals(delegate2, delegate3));
            }
            remove
            {
                GetTagInformationDelegate delegate2;
                GetTagInformationDelegate delegate3;
                delegate2 = this._screenTagInformationHandler;
                do
                {
                    delegate3 = delegate2;
                    GetTagInformationDelegate delegate4 = (GetTagInformationDelegate) Delegate.Remove(delegate3, value);
                    delegate2 = Interlocked.CompareExchange<GetTagInformationDelegate>(ref this._screenTagInformationHandler, delegate4, delegate3);
                }
                while (!ReferenceEquals(delegate2, delegate3));
            }
        }

        /// <summary>
        /// Same pattern for the object list request.
        /// </summary>
        public event GetObjectListDelegate _screenObjectList
        {
            add
            {
                GetObjectListDelegate delegate2;
                GetObjectListDelegate delegate3;
                delegate2 = this._screenObjectListHandler;
                do
                {
                    delegate3 = delegate2;
                    GetObjectListDelegate delegate4 = (GetObjectListDelegate) Delegate.Combine(delegate3, value);
                    delegate2 = Interlocked.CompareExchange<GetObjectListDelegate>(ref this._screenObjectListHandler, delegate4, delegate3);
                }
                while (!ReferenceEquals(delegate2, delegate3));
            }
            remove
            {
                GetObjectListDelegate delegate2;
                GetObjectListDelegate delegate3;
                delegate2 = this._screenObjectListHandler;
                do
                {
                    delegate3 = delegate2;
                    GetObjectListDelegate delegate4 = (GetObjectListDelegate) Delegate.Remove(delegate3, value);
                    delegate2 = Interlocked.CompareExchange<GetObjectListDelegate>(ref this._screenObjectListHandler, delegate4, delegate3);
                }
                while (!ReferenceEquals(delegate2, delegate3));
            }
        }

        /// <summary>
        /// Same pattern for the selected object list request, separate from the full list.
        /// </summary>
        public event GetSelectedObjectListDelegate _screenSelectedObjectList
        {
            add
            {
                GetSelectedObjectListDelegate delegate2;
                GetSelectedObjectListDelegate delegate3;
                delegate2 = this._screenSelectedObjectListHandler;
                do
                {
                    delegate3 = delegate2;
                    GetSelectedObjectListDelegate delegate4 = (GetSelectedObjectListDelegate) Delegate.Combine(delegate3, value);
                    delegate2 = Interlocked.CompareExchange<GetSelectedObjectListDelegate>(ref this._screenSelectedObjectListHandler, delegate4, delegate3);
                }
                while (!ReferenceEquals(delegate2, delegate3));
            }
            // Removing from the selected-object list touches only
            // _screenSelectedObjectListHandler. _screenObjectListHandler keeps its handlers even
            // when the same method was subscribed to both events.
            remove
            {
                GetSelectedObjectListDelegate delegate2;
                GetSelectedObjectListDelegate delegate3;
                delegate2 = this._screenSelectedObjectListHandler;
                do
                {
                    delegate3 = delegate2;
                    GetSelectedObjectListDelegate delegate4 = (GetSelectedObjectListDelegate) Delegate.Remove(delegate3, value);
                    delegate2 = Interlocked.CompareExchange<GetSelectedObjectListDelegate>(ref this._screenSelectedObjectListHandler, delegate4, delegate3);
                }
                while (!ReferenceEquals(delegate2, delegate3));
            }
        }

        /// <summary>
        /// Same pattern for the object count; the event name is used as it stands.
        /// </summary>
        public event ScreenObjectCount _screenObjeCount
        {
            add
            {
                ScreenObjectCount count;
                ScreenObjectCount count2;
                count = this._screenObjeCountHandler;
                do
                {
                    count2 = count;
                    ScreenObjectCount count3 = (ScreenObjectCount) Delegate.Combine(count2, value);
                    // A failed exchange costs only one more Combine and retry. No lock is held, so
                    // a subscriber on another thread never waits for this one.
                    count = Interlocked.CompareExchange<ScreenObjectCount>(ref this._screenObjeCountHandler, count3, count2);
                }
                while (!ReferenceEquals(count, count2));
            }
            // Remove on the object count works exactly like add: it retries until its snapshot
            // matches the field, so a concurrent add on another thread is never overwritten by
            // this removal.
            remove
            {
                ScreenObjectCount count;
                ScreenObjectCount count2;
                count = this._screenObjeCountHandler;
                do
                {
                    count2 = count;
                    ScreenObjectCount count3 = (ScreenObjectCount) Delegate.Remove(count2, value);
                    count = Interlocked.CompareExchange<ScreenObjectCount>(ref this._screenObjeCountHandler, count3, count2);
                }
                while (!ReferenceEquals(count, count2));
            }
        }
    }
}
