/*
 * Sets up the HOOPS database, reusing a shared one from STOPVizUtils when one exists, and drives
 * the HOOPS timer manager from a 10 ms dispatcher timer. Dispose stops the timer, resets the HOOPS
 * system and disposes the database.
 */
using System;
using System.Windows.Threading;

namespace Alvanor.STOPViz.Hoops
{
    internal sealed class HWorld : IDisposable
    {
        private bool disposed;
        private readonly DispatcherTimer timer;
        private HDB hdb;

        public void Dispose()
        {
            if (disposed)
                return;
            timer.Stop();
            HCS.Reset_System();
            hdb.Dispose();
            hdb = null;
            disposed = true;
            GC.SuppressFinalize(this);
        }

        public HWorld(string licenseKey)
        {
            hdb = STOPVizUtils.HoopsDatabase;
            if (hdb == null )
            {
                // The license option is defined before the database is created and initialized;
                // error, warning and threading options are set only afterwards.
                HCS.Define_System_Options("license = `" + licenseKey + "`");
                hdb = new HDB();
                hdb.Init();
                HCS.Define_System_Options("errors = off, warnings = off, multi-threading = full");
            }

            timer = new DispatcherTimer(DispatcherPriority.Normal);
            timer.Tick += TimerTick;
            timer.Interval = new TimeSpan(0, 0, 0, 0,10);
            timer.Start();
        }

        void TimerTick(object sender, EventArgs e)
        {
            // On each tick, the value read by Show_Time is passed to the timer manager's Tick.
            float timeBetweenFrames;
            HCS.Show_Time(out timeBetweenFrames);
            HDB.GetHTManager().Tick(timeBetweenFrames);
        }

    }
}
