namespace EvleLio
{
    class MyButtonClass : Button
    {
        /// <summary>
        /// Attached here so every instance gets right-click editing of its label.
        /// </summary>
        public MyButtonClass()
        {
            MouseDown += MyButtonClass_MouseDown;
        }

        /// <summary>
        /// Handles right-click (MouseDown with RightButton) events on a button control.
        /// Opens a <see cref="UserButton"/> dialog pre-populated with the button's current text,
        /// and updates the button's text if the dialog returns a <see cref="DialogResult.OK"/> response.
        /// </summary>
        private void MyButtonClass_MouseDown(object? sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                using UserButton userButton = new(Text);

                // Cancel or closing the dialog leaves the text unchanged.
                if (userButton.ShowDialog() == DialogResult.OK)
                {
                    Text = userButton.GetText();
                }
            }
        }
    }
}
