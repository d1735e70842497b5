/*
 * Colors the global key buttons of a key layout as the user picks them, and fills the screen lists
 * for a go-to-screen task. Each color method casts the clicked control to a Button and pushes it
 * onto the shared _gkQueue, which keeps picks in click order across all these methods. When
 * rbtnGK_SingleKey is checked, a new pick returns the oldest queued key to its resting colors.
 * Otherwise two picks can stay highlighted, and a third pick sends the oldest back to rest. The
 * variants differ in which Tag numbers rest as ActiveCaption with ButtonHighlight text rather than
 * ControlDark with black text, and in whether a repeat pick is queued again; NQ3 also swaps a zero
 * key's image. AddGotoScreenInformation rebuilds two parallel screen combo boxes and, for an
 * existing task, selects that task's screen.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ClassList;
using System.Resources;


namespace ComponentList
{
   /// <summary>
   /// This class is responsible for
   /// UC Global Keys 720
   /// </summary>
   public partial class UCGlobalKeys720 : UserControl
   {
      #region [ Methods ]

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 12 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm12Buttons(object sender)
      {
         // The cast assumes the caller passes a Button; any other sender makes it throw before the
         // queue is touched.
         Button btn = ((Button)sender);
         // The pick is queued before the mode test, so picking the same key twice adds a second
         // entry. The Contains checks below rely on that duplicate to keep a re-picked key
         // highlighted.
         _gkQueue.Enqueue(btn);

         // In single-key mode the new pick is highlighted at once, and the oldest entry is removed
         // whenever two or more are queued. Example: queue [A], pick B gives [A, B]; A is dequeued
         // and, not being queued again, returns to its resting colors.
         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               // Skips the reset when the same key was picked twice in a row. With [A, A],
               // dequeuing A leaves A queued, so it keeps the white highlight just set.
               if (!_gkQueue.Contains(btnDequeued))
               {
                  // Convert.ToByte reads the Tag as a number or numeric string. A non-numeric Tag
                  // or one above 255 throws here; a null Tag reads as 0 and takes the ControlDark
                  // branch.
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // In this layout keys tagged 1 through 8 rest as ActiveCaption with
                  // ButtonHighlight text; every other tag rests as ControlDark with black text.
                  if (btnTag == 1 || btnTag == 2 || btnTag == 3 || btnTag == 4 || btnTag == 5 || btnTag == 6 || btnTag == 7 || btnTag == 8)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }
            }
         }
         else
         {
            // In multi-key mode the queue acts as a window of the last two picks. With one entry
            // only the clicked key is painted white; with two, both entries are repainted.
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // A third entry pushes out the oldest. Example: [A, B] plus C gives [A, B, C]; A is
               // dequeued and reset, then B and C are painted white.
               Button btnDequeued = _gkQueue.Dequeue();

               // Duplicates protect a key here too. With [A, B, A], dequeuing the first A leaves
               // another A queued, so A is not reset and stays highlighted with B.
               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  if (btnTag == 1 || btnTag == 2 || btnTag == 3 || btnTag == 4 || btnTag == 5 || btnTag == 6 || btnTag == 7 || btnTag == 8)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }

               // Repaints every entry left after the single dequeue; from a count of three, that
               // leaves two.
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 18 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm18Buttons(object sender)
      {
         // Same queue flow as the Prizm 12 variant; only the set of tags that rest in
         // ActiveCaption differs.
         Button btn = ((Button)sender);
         _gkQueue.Enqueue(btn);

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // This layout rests keys tagged 7, 8, 15, 16 and 21 through 24 as ActiveCaption
                  // with ButtonHighlight text. All other tags rest as ControlDark with black text.
                  if (btnTag == 7 || btnTag == 8 || btnTag == 15 || btnTag == 16 || btnTag == 23 || btnTag == 24 || btnTag == 21 || btnTag == 22)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }
            }
         }
         else
         {
            // Multi-key branch: one entry highlights the clicked key, two repaint both, and three
            // push out the oldest.
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // Same tag set as the single-key branch, so a key gets the same resting colors
                  // whichever mode pushed it out.
                  if (btnTag == 7 || btnTag == 8 || btnTag == 15 || btnTag == 16 || btnTag == 23 || btnTag == 24 || btnTag == 21 || btnTag == 22)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }

               // Repaints the two entries that remain after the oldest was removed.
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 22 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm22Buttons(object sender)
      {
         // Unlike the tag-based variants, this one gives every key it pushes out the same resting
         // colors.
         Button btn = ((Button)sender);
         _gkQueue.Enqueue(btn);

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // There is no tag test: any key leaving the queue rests as ActiveCaption with
                  // ButtonHighlight text. The Tag is still converted first, so a Tag that
                  // Convert.ToByte rejects stops the reset.
                  btnDequeued.BackColor = SystemColors.ActiveCaption;
                  btnDequeued.ForeColor = SystemColors.ButtonHighlight;
               }
            }
         }
         else
         {
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // With three entries the oldest leaves; it is reset only if no other copy of it is
               // still queued.
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // Same uniform ActiveCaption resting colors as the single-key branch of this
                  // variant.
                  btnDequeued.BackColor = SystemColors.ActiveCaption;
                  btnDequeued.ForeColor = SystemColors.ButtonHighlight;
               }

               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 50 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm50Buttons(object sender)
      {
         // Same queue flow as the Prizm 12 variant, with a two-tag resting set.
         Button btn = ((Button)sender);
         _gkQueue.Enqueue(btn);

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // Only keys tagged 19 or 20 rest as ActiveCaption with ButtonHighlight text
                  // here; all others rest as ControlDark with black text.
                  if (btnTag == 19 || btnTag == 20)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }
            }
         }
         else
         {
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // Example: [A, B, C] dequeues A, resets it by its tag, then repaints B and C white.
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // Matches the single-key tag test, so tags 19 and 20 keep their ActiveCaption
                  // resting colors in both modes.
                  if (btnTag == 19 || btnTag == 20)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }

               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }
      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 120 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm120Buttons(object sender)
      {
         // Every key this variant pushes out rests as ControlDark with black text, whatever its
         // Tag.
         Button btn = ((Button)sender);
         _gkQueue.Enqueue(btn);

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // No tag test: the converted Tag does not choose the color, but a Tag that
                  // Convert.ToByte rejects still throws before the reset.
                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }
            }
         }
         else
         {
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // Multi-key push-out works as in the other variants and uses the same uniform
               // ControlDark resting colors.
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }

               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      //Done for BT
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 760nk Buttons 
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm760nkButtons(object sender)
      {
         // Behaves like the Prizm 120 variant: any key leaving the queue rests as ControlDark with
         // black text in both modes.
         Button btn = ((Button)sender);
         _gkQueue.Enqueue(btn);

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }
            }
         }
         else
         {
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // With three entries the oldest is removed and, unless it is still queued, set to
               // ControlDark before the remaining two are repainted.
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }

               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 720 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm720Buttons(object sender)
      {
         // This variant queues a repeat pick only in single-key mode. In multi-key mode a key that
         // is already queued is not added again, so picking it leaves the queue unchanged.
         Button btn = ((Button)sender);
         if (rbtnGK_SingleKey.Checked)
            _gkQueue.Enqueue(btn);
         else
         {
            // Example: with [A, B], picking A again queues nothing; the count stays 2 and both
            // keys are simply repainted white.
            if (!_gkQueue.Contains((Button)sender))
               _gkQueue.Enqueue(btn);
         }

         // The single-key path matches the other variants, because a repeat pick was queued and
         // the duplicate check can still keep it highlighted.
         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // Keys leaving the queue rest as ControlDark with black text, whatever their
                  // Tag.
                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }
            }
         }
         else
         {
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // Because multi-key picks are not duplicated here, reaching three entries means
               // three different keys, and the dequeued one is reset.
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }

               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to NQ3 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToNQ3Buttons(object sender)
      {
         // Queues like the Prizm 720 variant: in multi-key mode, a key already in the queue is not
         // added again.
         Button btn = ((Button)sender);
         if (rbtnGK_SingleKey.Checked)
            _gkQueue.Enqueue(btn);
         else
         {
            if (!_gkQueue.Contains((Button)sender))
               _gkQueue.Enqueue(btn);
         }

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  // Converts the Tag before resetting, so a Tag that Convert.ToByte rejects stops
                  // both the color reset and the image swap below.
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
                  // In single-key mode only, and only when the previous key was actually reset,
                  // the current product's zero key also gets a new image. The 4020-compatible,
                  // 4030-compatible and product ID 1234 checks run in that order, and the first
                  // match wins.
                  if (CommonConstants.IsProductCompatibleWith4020(iSelProductID))
                  {
                     // The image choice rests on the newly clicked button: empty Text loads
                     // KEY_0_Select.JPG, and any other text loads KEY_0_Unselect.JPG.
                     if (btn.Text == String.Empty)
                     {
                        // The file is read from the process's current working directory, which can
                        // differ from the executable's folder. Image.FromFile throws
                        // FileNotFoundException if the file is absent there.
                        btnGK_FP4020_0.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "\\KEY_0_Select.JPG");
                        btnGK_FP4020_0.TextAlign = ContentAlignment.MiddleCenter;
                     }
                     else
                     {
                        btnGK_FP4020_0.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "\\KEY_0_Unselect.JPG");
                        btnGK_FP4020_0.TextAlign = ContentAlignment.MiddleCenter;
                     }
                  }
                  else if (CommonConstants.IsProductCompatibleWith4030(iSelProductID))
                  {
                     if (btn.Text == String.Empty)
                     {
                        btnGK_FP4030_0.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "\\KEY_0_Select.JPG");
                        btnGK_FP4030_0.TextAlign = ContentAlignment.MiddleCenter;
                     }
                     else
                     {
                        btnGK_FP4030_0.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "\\KEY_0_Unselect.JPG");
                        btnGK_FP4030_0.TextAlign = ContentAlignment.MiddleCenter;
                     }
                  }
                  else if (CommonConstants.ProductDataInfo.iProductID == 1234)
                  {
                     // This third check reads CommonConstants.ProductDataInfo.iProductID, while
                     // the first two pass iSelProductID.
                     if (btn.Text == String.Empty)
                     {
                        btnGK_PRIZM_710_S0_CLR.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "\\KEY_0_Select.JPG");
                        btnGK_PRIZM_710_S0_CLR.TextAlign = ContentAlignment.MiddleCenter;
                     }
                     else
                     {
                        btnGK_PRIZM_710_S0_CLR.Image = Image.FromFile(System.IO.Directory.GetCurrentDirectory() + "\\KEY_0_Unselect.JPG");
                        btnGK_PRIZM_710_S0_CLR.TextAlign = ContentAlignment.MiddleCenter;
                     }
                  }
               }
            }
         }
         else
         {
            // The multi-key path only recolors buttons; no zero-key image changes here.
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // With three entries the oldest key is reset to ControlDark with black text, unless
               // it is still queued, and the other two stay white.
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }

               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm 140 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizm140Buttons(object sender)
      {
         // Same queue flow as the Prizm 12 variant, with a four-tag resting set.
         Button btn = ((Button)sender);
         _gkQueue.Enqueue(btn);

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  // Keys tagged 19 through 22 rest as ActiveCaption with ButtonHighlight text;
                  // every other tag rests as ControlDark with black text.
                  if (btnTag == 19 || btnTag == 20 || btnTag == 21 || btnTag == 22)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }
            }
         }
         else
         {
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               // The oldest of three entries leaves the queue and gets its tag-based resting
               // colors before the remaining two are repainted.
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  if (btnTag == 19 || btnTag == 20 || btnTag == 21 || btnTag == 22)
                  {
                     btnDequeued.BackColor = SystemColors.ActiveCaption;
                     btnDequeued.ForeColor = SystemColors.ButtonHighlight;
                  }
                  else
                  {
                     btnDequeued.BackColor = SystemColors.ControlDark;
                     btnDequeued.ForeColor = Color.Black;
                  }
               }

               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      //Done for BT27117
      /// <summary>
      /// This method is responsible for
      /// Assign Color to Prizm120HIO05 Buttons
      /// </summary>
      /// <param name="sender"></param>
      private void AssignColorToPrizmHIO05Buttons(object sender)
      {
         // Rests every pushed-out key as ControlDark with black text in both modes.
         Button btn = ((Button)sender);
         _gkQueue.Enqueue(btn);

         if (rbtnGK_SingleKey.Checked)
         {
            btn.BackColor = Color.White;
            btn.ForeColor = SystemColors.ActiveCaption;
            if (_gkQueue.Count > 1)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  // The single-key reset reads no Tag, so any Tag value passes on this path.
                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }
            }
         }
         else
         {
            if (_gkQueue.Count == 1)
            {
               btn.BackColor = Color.White;
               btn.ForeColor = SystemColors.ActiveCaption;
            }
            else if (_gkQueue.Count == 2)
            {
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
            else if (_gkQueue.Count > 2)
            {
               Button btnDequeued = _gkQueue.Dequeue();

               if (!_gkQueue.Contains(btnDequeued))
               {
                  // The multi-key branch does convert the Tag before resetting, so a Tag that
                  // Convert.ToByte rejects throws only on this path.
                  byte btnTag = Convert.ToByte(btnDequeued.Tag);

                  btnDequeued.BackColor = SystemColors.ControlDark;
                  btnDequeued.ForeColor = Color.Black;
               }

               // Repaints the two keys that stay selected after the push-out.
               foreach (Button btnCurrent in _gkQueue)
               {
                  btnCurrent.BackColor = Color.White;
                  btnCurrent.ForeColor = SystemColors.ActiveCaption;
               }
            }
         }
      }

      /// <summary>
      /// This method is responsible for
      /// Add GoTo Screen Information
      /// </summary>
      /// <param name="pSelectedIndex"></param>
      private void AddGotoScreenInformation(int pSelectedIndex, bool pNewTask)
      {
         int ScreenNumber = 0;
         // Both combo boxes are emptied before refilling, so repeated calls do not stack duplicate
         // entries. They are then filled in the same order, so an index in one names the same
         // screen in the other.
         cmbTasksList_ScreenNumber.Items.Clear();
         cmbTasksList_ScreenName.Items.Clear();
         // ScreenNumbersList and ScreenNamesList are read at the same index, so they must be
         // parallel, and the names list must be at least as long as the numbers list.
         for (int icnt = 0; icnt < ScreenNumbersList.Count; icnt++)
         {
            // Ladder and web screens are skipped. Of the two bounds, 64901 is the lower, so only
            // numbers below it get through; a value Convert.ToInt32 cannot parse throws here.
            ScreenNumber = Convert.ToInt32(ScreenNumbersList[icnt]);
            //Skip the Ladder and Web Screens.
            if (CommonConstants.IsLadderScreen(ScreenNumber) == false && CommonConstants.IsWebScreen(ScreenNumber) == false)
            {
               //Screens 64991 & 64901 this to be Hidden.
               if (Convert.ToInt32(ScreenNumbersList[icnt]) < 64991 && Convert.ToInt32(ScreenNumbersList[icnt]) < 64901)
               {
                  //Screen Name column
                  cmbTasksList_ScreenName.Items.Add(Convert.ToString(ScreenNamesList[icnt]));
                  //Screen Number column
                  cmbTasksList_ScreenNumber.Items.Add(Convert.ToInt32(ScreenNumbersList[icnt]));
               }
            }
         }

         // A new task preselects the first listed screen; with an empty list nothing is selected.
         if (pNewTask)
         {
            //To avoid exception in cmbTasksList_ScreenNumber_SelectedIndexChanged
            if (cmbTasksList_ScreenNumber.Items.Count > 0)
               cmbTasksList_ScreenNumber.SelectedIndex = 0;
         }
         else
         {
            //To show the goto screen name at combobox.
            int cnt = 0;
            int TaskID = 0;
            // The radio buttons pick the ID list: press, then pressed, else released.
            // pSelectedIndex must be a valid index into whichever list is chosen.
            if (rbtnTasksList_PressTask.Checked)
               TaskID = PressTaskIDList[pSelectedIndex];
            else if (rbtnTasksList_PressedTask.Checked)
               TaskID = PressedTaskIDList[pSelectedIndex];
            else
               TaskID = ReleasedTaskIDList[pSelectedIndex];

            // GetTaskIDIndex turns the task ID into a position in TaskManager.TaskManagerTasks;
            // that entry's ScreenNumber is the screen to show.
            int SelTaskID = TaskManager.GetTaskIDIndex(TaskID);
            cnt = 0;
            // This scan runs over the filtered combo box items, and the index it stops
            // at becomes the combo box selection. If no screen matches, the selection is cleared.
            for (; cnt < cmbTasksList_ScreenNumber.Items.Count; cnt++)
               if (Convert.ToInt32(cmbTasksList_ScreenNumber.Items[cnt]) == TaskManager.TaskManagerTasks[SelTaskID].ScreenNumber)
                  break;
            // Example: with items 1, 2 and 5, a task on screen 5 stops at 2 and selects it. A task
            // on screen 9, or on a screen filtered out above, runs to 3 and gets -1. Setting
            // SelectedIndex raises SelectedIndexChanged when the index changes.
            cmbTasksList_ScreenNumber.SelectedIndex = cnt < cmbTasksList_ScreenNumber.Items.Count ? cnt : -1;
         }
      }

      #endregion
   }
}
