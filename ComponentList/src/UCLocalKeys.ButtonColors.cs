/*
 * Tracks which local-key buttons are selected, recolors them as they are clicked, and finds the
 * selected key or key pair in the key lists. The shared queue _lkQueue holds the selection in
 * click order. Each AssignColorTo...Buttons method handles one button layout. It queues the
 * clicked button and trims the queue to one button when rbtnGK_SingleKey is checked, or to two
 * otherwise. It paints the kept buttons white with ActiveCaption text and gives the dropped button
 * back its resting colors. GetKeyIndex and GetDisableKeyIndex read the tags of the oldest one or
 * two queued buttons and search GlobalKeysList or DisableGlobalKeysList for that entry, so they
 * see only what the last color call left in the queue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ClassList;
using System.IO;

namespace ComponentList
{
    public partial class UCLocalKeys : UserControl
    {

        /// <summary>
        /// Gets the key index in common structure.
        /// </summary>
        /// <param name="pFirstKeyNumber">The p first key number.</param>
        /// <param name="pSecondKeyNumber">The p second key number.</param>
        /// <returns></returns>
        private int GetKeyIndex(out byte pFirstKeyNumber, out byte pSecondKeyNumber)
        {
            // The result stays -1 when no entry matches, or in two-key mode when fewer than two
            // buttons are queued. A caller must test for -1 before using the result as an index
            // into GlobalKeysList.
            int iSelKeyIndex = -1;
            Button[] buttons;

            // In single-key mode only the oldest queued button counts. An entry matches only when
            // its SecondKeyNumber is 0, so a two-key entry that starts with the same key is never
            // returned.
            if (rbtnGK_SingleKey.Checked)
            {
                pSecondKeyNumber = 0;
                // ToArray lists the buttons oldest first. The queue must hold at least one button
                // here, otherwise buttons[0] throws IndexOutOfRangeException.
                buttons = _lkQueue.ToArray();
                // Convert.ToByte must accept the Tag as a value from 0 to 255. Anything else
                // throws before the search starts.
                pFirstKeyNumber = Convert.ToByte(buttons[0].Tag);

                for (int iIndex = 0; iIndex < GlobalKeysList.Count; iIndex++)
                {
                    // The search stops at the first match in list order, so a later duplicate
                    // entry is never returned.
                    if ((GlobalKeysList[iIndex].FirstKeyNumber == pFirstKeyNumber) && (GlobalKeysList[iIndex].SecondKeyNumber == 0))
                    {
                        iSelKeyIndex = iIndex;
                        break;
                    }
                }
            }
            else
            {
                buttons = _lkQueue.ToArray();
                // A pair can only be looked up once two buttons are queued. With one button the
                // search is skipped.
                if (_lkQueue.Count > 1)
                {
                    // Queue order decides which tag is reported first: the button clicked earlier
                    // becomes pFirstKeyNumber.
                    pFirstKeyNumber = Convert.ToByte(buttons[0].Tag);
                    pSecondKeyNumber = Convert.ToByte(buttons[1].Tag);

                    for (int iIndex = 0; iIndex < GlobalKeysList.Count; iIndex++)
                    {
                        // The pair matches in either order. If tags 5 then 9 are queued, a stored
                        // entry (9, 5) is found just as (5, 9) would be, and the out values stay 5
                        // and 9.
                        if (((GlobalKeysList[iIndex].FirstKeyNumber == pFirstKeyNumber) && (GlobalKeysList[iIndex].SecondKeyNumber == pSecondKeyNumber)) ||
                            ((GlobalKeysList[iIndex].FirstKeyNumber == pSecondKeyNumber) && (GlobalKeysList[iIndex].SecondKeyNumber == pFirstKeyNumber)))
                        {
                            iSelKeyIndex = iIndex;
                            break;
                        }
                    }
                }
                else
                {
                    // C# requires every out parameter to be set on each path, so both are 0 here
                    // and the result stays -1.
                    pFirstKeyNumber = 0;
                    pSecondKeyNumber = 0;
                }
            }
            return iSelKeyIndex;
        }


        /// <summary>
        /// Gets the key index in common structure.
        /// </summary>
        /// <param name="pFirstKeyNumber">The p first key number.</param>
        /// <param name="pSecondKeyNumber">The p second key number.</param>
        /// <returns></returns>
        private int GetDisableKeyIndex(out byte pFirstKeyNumber, out byte pSecondKeyNumber)
        {
            // This runs the same search as GetKeyIndex, but against DisableGlobalKeysList. -1
            // means the current selection is not in that list.
            int iSelDisableKeyIndex = -1;
            Button[] buttons;

            // The single-key path again reads buttons[0], so the queue must not be empty when this
            // method is called in that mode.
            if (rbtnGK_SingleKey.Checked)
            {
                pSecondKeyNumber = 0;
                buttons = _lkQueue.ToArray();
                pFirstKeyNumber = Convert.ToByte(buttons[0].Tag);

                // A single key matches only an entry whose SecondKeyNumber is 0, so an entry for a
                // pair that begins with this key is passed over.
                for (int iIndex = 0; iIndex < DisableGlobalKeysList.Count; iIndex++)
                {
                    if ((DisableGlobalKeysList[iIndex].FirstKeyNumber == pFirstKeyNumber) && (DisableGlobalKeysList[iIndex].SecondKeyNumber == 0))
                    {
                        iSelDisableKeyIndex = iIndex;
                        break;
                    }
                }
            }
            else
            {
                buttons = _lkQueue.ToArray();
                // With fewer than two queued buttons the pair is incomplete: both keys come back
                // as 0 and the result is -1.
                if (_lkQueue.Count > 1)
                {
                    pFirstKeyNumber = Convert.ToByte(buttons[0].Tag);
                    pSecondKeyNumber = Convert.ToByte(buttons[1].Tag);

                    for (int iIndex = 0; iIndex < DisableGlobalKeysList.Count; iIndex++)
                    {
                        if (iIndex < DisableGlobalKeysList.Count)
                        {
                            // The pair matches in either order, as in GetKeyIndex. A queued (2, 7)
                            // finds a stored (7, 2), and the first match in list order wins.
                            if (((DisableGlobalKeysList[iIndex].FirstKeyNumber == pFirstKeyNumber) && (DisableGlobalKeysList[iIndex].SecondKeyNumber == pSecondKeyNumber)) ||
                            ((DisableGlobalKeysList[iIndex].FirstKeyNumber == pSecondKeyNumber) && (DisableGlobalKeysList[iIndex].SecondKeyNumber == pFirstKeyNumber)))
                            {
                                iSelDisableKeyIndex = iIndex;
                                break;
                            }
                        }
                       
                    }
                }
                else
                {
                    pFirstKeyNumber = 0;
                    pSecondKeyNumber = 0;
                }
            }
            return iSelDisableKeyIndex;
        }

        /// <summary>
        /// Assigns the color to prizm10 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm10Buttons(object sender)
        {
            // sender must be a Button; any other object makes the cast throw InvalidCastException.
            Button lkButton = (Button)sender;

            // The button is queued before either mode is checked, even if it is already queued. A
            // repeated click therefore puts the same button in the queue twice.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                // The newest click is always shown as selected: white background with
                // ActiveCaption text.
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                // Single-key mode keeps one button, so once a second arrives the oldest is
                // dropped. Example: the queue is [A], clicking B gives [A, B], A is dequeued and
                // repainted, and [B] is left.
                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    // If the dropped button is still queued, it keeps its selected colors.
                    // Clicking A twice gives [A, A], and the dequeue leaves [A] highlighted.
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // Tags in this set go back to an ActiveCaption background with
                        // ButtonHighlight text. Every other tag goes back to ControlDark with
                        // black text.
                        if (iTagVal == 6 || iTagVal == 3 || iTagVal == 5 || iTagVal == 2 || iTagVal == 4 || iTagVal == 1)
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else
            {
                // Two-key mode keeps up to two selected buttons: the first click highlights one
                // button, the second highlights both.
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    // The whole queue is repainted so that both queued buttons show as selected,
                    // even when both entries are the same button.
                    foreach(Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // A third click pushes out the oldest button. Clicks A, B, C leave [B, C]; A
                    // is restored, and B and C stay selected.
                    Button dqkButton = _lkQueue.Dequeue();
                    // Clicks A, B, A give [A, B, A]. The dequeued A is still in the queue, so it
                    // is not restored, and the queue becomes [B, A].
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        if (iTagVal == 6 || iTagVal == 3 || iTagVal == 5 || iTagVal == 2 || iTagVal == 4 || iTagVal == 1)
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }

                    // The two remaining buttons are repainted as selected after the dropped one
                    // has been restored.
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to prizm12 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm12Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // The queue is handled as in the Prizm10 method; only the set of tags that restore to
            // ActiveCaption is different.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    // The oldest button leaves the queue, so single-key mode is back to one
                    // selected button.
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // Tags 1 to 8 restore to an ActiveCaption background with ButtonHighlight
                        // text; any other tag restores to ControlDark with black text.
                        if (iTagVal == 1 || iTagVal == 2 || iTagVal == 3 || iTagVal == 4 || iTagVal == 5 || iTagVal == 6 || iTagVal == 7 || iTagVal == 8)
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else
            {
                // With a single queued button only the clicked button is painted; nothing is
                // dequeued.
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // On a third selection in two-key mode, the oldest button is dropped and
                    // restored unless still queued, and the other two are shown as selected.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        if (iTagVal == 1 || iTagVal == 2 || iTagVal == 3 || iTagVal == 4 || iTagVal == 5 || iTagVal == 6 || iTagVal == 7 || iTagVal == 8)
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to prizm18 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm18Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // The clicked button is queued unconditionally, so a repeated click can leave the same
            // button in the queue twice.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // The ActiveCaption set is not one range: tags 7, 8, 15, 16 and 21 to 24.
                        // A tag such as 17 falls through to ControlDark with black text.
                        if (iTagVal == 7 || iTagVal == 8 || iTagVal == 15 || iTagVal == 16 || iTagVal == 23 || iTagVal == 24
                            || iTagVal == 21 || iTagVal == 22)
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else
            {
                // With one or two queued buttons nothing leaves the queue; only the current
                // selection is painted.
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // The resting colors here use the same tag set as the single-key branch
                        // above, so a button looks the same after it is deselected in either mode.
                        if (iTagVal == 7 || iTagVal == 8 || iTagVal == 15 || iTagVal == 16 || iTagVal == 23 || iTagVal == 24
                            || iTagVal == 21 || iTagVal == 22)
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }

                    // The buttons left in the queue are painted as the current pair.
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to prizm22 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm22Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // In this layout every dropped button gets an ActiveCaption background with
            // ButtonHighlight text back, whatever its tag.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        // The Tag is still converted before the repaint, so it must hold a value
                        // Convert.ToByte accepts or the two color lines below are never reached.
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ActiveCaption;
                        dqkButton.ForeColor = SystemColors.ButtonHighlight;
                    }
                }
            }
            else
            {
                // The two-key branch trims the queue to two buttons, as in the other layouts.
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // The dropped button is restored to ActiveCaption only if it no longer appears
                    // in the queue.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ActiveCaption;
                        dqkButton.ForeColor = SystemColors.ButtonHighlight;
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to prizm50 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm50Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // The queue is handled as in the other layouts; only the restore colors depend on the
            // layout.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // Only tags 19 and 20 restore to ActiveCaption with ButtonHighlight text;
                        // every other tag restores to ControlDark with black text.
                        if (iTagVal == 19 || iTagVal == 20 )
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else
            {
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // When a third button arrives the oldest is dropped, keeping the pair at two
                    // buttons.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // The tag test matches the single-key branch, so tags 19 and 20 keep the
                        // ActiveCaption look in both modes.
                        if (iTagVal == 19 || iTagVal == 20)
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to prizm120 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm120Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // Each click is queued, including a repeat of the button already selected.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // Every button in this layout has the same resting look, ControlDark with
                        // black text, so no tag decides the colors.
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }
                }
            }
            else
            {
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // The oldest of three queued buttons is dropped, and the newest two remain the
                    // selection.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to prizm760nk buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm760nkButtons(object sender)
        {
            Button lkButton = (Button)sender;

            // This follows the same queue rules as the Prizm120 method: every dropped button goes
            // back to ControlDark with black text.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // The restore happens only when the dropped button is not also the button
                        // just clicked.
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }
                }
            }
            else
            {
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // The oldest button is dropped so the pair stays at two buttons.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }

                    // The buttons still queued are shown as the selected pair.
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }


        /// <summary>
        /// Assigns the color to prizm720 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm720Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // Single-key mode queues every click, including a repeat, so the dequeue below can
            // find the same button still queued and leave it highlighted.
            if (rbtnGK_SingleKey.Checked)
                _lkQueue.Enqueue(lkButton);
            else
            {
                // Two-key mode does not queue a button that is already there. Clicking A twice
                // leaves [A] rather than [A, A], so the pair that GetKeyIndex reads is made of two
                // different buttons.
                if (!(_lkQueue.Contains((Button)sender)))
                    _lkQueue.Enqueue(lkButton);
            }

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }
                }
            }
            else
            {
                // After a repeated click the count can stay at 1, and then only the clicked button
                // is repainted.
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // A third distinct button drops the oldest. Clicks A, B, C leave [B, C] with A
                    // repainted ControlDark.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to nq3 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToNQ3Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // As in the Prizm720 method, single-key mode queues every click, while two-key mode
            // below ignores a button that is already queued.
            if (rbtnGK_SingleKey.Checked)
                _lkQueue.Enqueue(lkButton);
            else
            {
                // Skipping a button already in the queue keeps the two-key selection from holding
                // the same button twice.
                if (!(_lkQueue.Contains((Button)sender)))
                    _lkQueue.Enqueue(lkButton);
            }

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                        // This image update runs only in single-key mode, and only when a
                        // different button was dropped. It depends on these CommonConstants
                        // product checks.
                        if (CommonConstants.IsProductCompatibleWith4020(iSelProductID) || CommonConstants.IsProductCompatibleWith4030(iSelProductID))
                        {
                            // The choice is made from the newly clicked button's Text. An empty
                            // Text loads KEY_0_Select.JPG onto btnGK_FP4020_0; any other Text
                            // loads KEY_0_Unselect.JPG.
                            if (lkButton.Text == String.Empty)
                            {
                                // Image.FromFile reads from the process's current working
                                // directory, so the JPG must be there at run time or
                                // FileNotFoundException is thrown.
                                btnGK_FP4020_0.Image = Image.FromFile(Directory.GetCurrentDirectory() + "\\KEY_0_Select.JPG");
                                btnGK_FP4020_0.TextAlign = ContentAlignment.MiddleCenter;
                            }
                            else
                            {
                                btnGK_FP4020_0.Image = Image.FromFile(Directory.GetCurrentDirectory() + "\\KEY_0_Unselect.JPG");
                                btnGK_FP4020_0.TextAlign = ContentAlignment.MiddleCenter;
                            }
                        }
                        else if (CommonConstants.ProductDataInfo.iProductID == 1234)
                        {
                            // This makes the same image switch when ProductDataInfo.iProductID is
                            // 1234, but sets it on btnLK_PRIZM_710_S0_CLR.
                            if (lkButton.Text == String.Empty)
                            {
                                btnLK_PRIZM_710_S0_CLR.Image = Image.FromFile(Directory.GetCurrentDirectory() + "\\KEY_0_Select.JPG");
                                btnLK_PRIZM_710_S0_CLR.TextAlign = ContentAlignment.MiddleCenter;
                            }
                            else
                            {
                                btnLK_PRIZM_710_S0_CLR.Image = Image.FromFile(Directory.GetCurrentDirectory() + "\\KEY_0_Unselect.JPG");
                                btnLK_PRIZM_710_S0_CLR.TextAlign = ContentAlignment.MiddleCenter;
                            }
                        }
                    }
                }
            }
            else
            {
                // The two-key branch does no image switching; it only recolors buttons.
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // When a third button is queued, the oldest is dropped and restored to
                    // ControlDark unless it is still in the queue.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }

        /// <summary>
        /// Assigns the color to prizm140 buttons.
        /// </summary>
        /// <param name="sender">The sender.</param>
        private void AssignColorToPrizm140Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            // The click is queued unconditionally before the mode check, as in most of the other
            // layouts.
            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        // Tags 19 to 22 restore to an ActiveCaption background with
                        // ButtonHighlight text; every other tag restores to ControlDark with black
                        // text.
                        if (iTagVal == 19 || iTagVal == 20 || iTagVal == 21 || iTagVal == 22 )
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }
                }
            }
            else
            {
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }

                }
                else if (_lkQueue.Count > 2)
                {
                    // With three buttons queued the oldest is dropped, so the pair always holds
                    // the two most recent clicks.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        if (iTagVal == 19 || iTagVal == 20 || iTagVal == 21 || iTagVal == 22 )
                        {
                            dqkButton.BackColor = SystemColors.ActiveCaption;
                            dqkButton.ForeColor = SystemColors.ButtonHighlight;
                        }
                        else
                        {
                            dqkButton.BackColor = SystemColors.ControlDark;
                            dqkButton.ForeColor = Color.Black;
                        }
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }


        /// <summary>
        /// Handles a click on a button of the HIO05 layout. The queue is trimmed as in the other
        /// color methods, and every dropped button goes back to ControlDark with black text.
        /// </summary>
        private void AssignColorToPrizmHIO05Buttons(object sender)
        {
            Button lkButton = (Button)sender;

            _lkQueue.Enqueue(lkButton);

            if (rbtnGK_SingleKey.Checked)
            {
                lkButton.BackColor = Color.White;
                lkButton.ForeColor = SystemColors.ActiveCaption;

                if (_lkQueue.Count > 1)
                {
                    Button dqkButton = _lkQueue.Dequeue();

                    // The single-key branch does not convert the Tag, so a button whose Tag is not
                    // numeric can still be restored here. The two-key branch below does convert
                    // it.
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }
                }
            }
            else
            {
                if (_lkQueue.Count == 1)
                {
                    lkButton.BackColor = Color.White;
                    lkButton.ForeColor = SystemColors.ActiveCaption;
                }
                else if (_lkQueue.Count == 2)
                {
                    // Both queued buttons are painted as selected once the second key of the pair
                    // is chosen.
                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
                else if (_lkQueue.Count > 2)
                {
                    // With three buttons queued, the oldest is dropped and restored unless the
                    // same button is still queued.
                    Button dqkButton = _lkQueue.Dequeue();
                    if (!_lkQueue.Contains(dqkButton))
                    {
                        byte iTagVal = Convert.ToByte(dqkButton.Tag);
                        dqkButton.BackColor = SystemColors.ControlDark;
                        dqkButton.ForeColor = Color.Black;
                    }

                    foreach (Button btn in _lkQueue)
                    {
                        btn.BackColor = Color.White;
                        btn.ForeColor = SystemColors.ActiveCaption;
                    }
                }
            }
        }
    }
}
