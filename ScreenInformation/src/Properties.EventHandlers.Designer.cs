using System;
using ClassList;
using ComponentList;
using System.Windows.Forms;
using ScreenInformation;


namespace ScreenInformation
{
    public partial class Properties : Form
    {

        private void Properties_Load(object sender, EventArgs e)
        {
            if (CommonConstants.ShowHideShowValueOn)
            {
                rbtnShowTrue.Checked = true;
                rbtnWithinRange.Checked = true;
            }
            else
            {
                rbtnShowTrue.Checked = false;
                rbtnWithinRange.Checked = false;
            }


            tbxRangeFrom.Text = CommonConstants.ShowHideFromRange.ToString();
            tbxRangeTo.Text = CommonConstants.ShowHideToRange.ToString();


        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {

        }

        private void btnFont_Click(object sender, EventArgs e)
        {
         
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }




        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label2_Click_1(object sender, EventArgs e)
        {

        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {

        }

        private void radioButton12_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label22_Click(object sender, EventArgs e)
        {

        }

       

        private void button36_Click(object sender, EventArgs e)
        {
            _shrinkAreaPrintOptions.Toggle();

            if (_shrinkAreaPrintOptions.Expanded)
            {
                btnAnimation.Text = "<< Animation";

            }
            else
            {
                btnAnimation.Text = "Animation >>";

            }
        }

       

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void textBox9_TextChanged(object sender, EventArgs e)
        {

        }

        private void tcAnimation_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void lblMoveLRLow_Click(object sender, EventArgs e)
        {

        }

        private void lblLeftTopHorizontal_Click(object sender, EventArgs e)
        {

        }

        private void btnHelp_Click(object sender, EventArgs e)
        {

        }

        private void btnMoveLRposx_Click(object sender, EventArgs e)
        {

        }

        private void btnShowHideAdd_Click(object sender, EventArgs e)
        {

            int count = lvAnimationList.Items.Count;
            lvAnimationList.Items.Add("show/Hide");
            lvAnimationList.Items[count].SubItems.Add(tbxShowHighTag.Text);

        }

        private void btnDeleteAnimation_Click(object sender, EventArgs e)
        {
            if (lvAnimationList.Items.Count > 0 && lvAnimationList.FocusedItem != null)
                lvAnimationList.Items.RemoveAt(lvAnimationList.FocusedItem.Index);
        }
    }
}
