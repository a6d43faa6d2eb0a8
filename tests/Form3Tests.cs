using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DNP3_Utility;
using Xunit;

namespace NetworkConfiguration.Tests
{
    /// <summary>
    /// Drives the real Form3 through its controls, shown as Program shows it.
    /// </summary>
    public class Form3Tests : IDisposable
    {
        Form3 form = new Form3();

        public Form3Tests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        static T Find<T>(Form owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true)[0];
        }

        [Fact]
        public void Start_OpensDisconnected()
        {
            Assert.True(Find<Button>(form, "BTN_Connect").Enabled);
            Assert.False(Find<Button>(form, "BTN_SetAll").Enabled);
        }
    }
}
