/*
 * Runs caller-supplied work on a BackgroundWorker while showing a spinning dot animation and, if
 * asked, a countdown. Callers register DoWork, optional progress and completion handlers and an
 * argument before the form is shown; the Shown event starts the worker, and the default completion
 * handler closes the form. A 100 ms WinForms timer steps through eight prebuilt spinner frames.
 * When countdown is on, the timer also decrements a tick counter and sets a ManualResetEvent at
 * zero, releasing any thread blocked in wait_ManualResetEvent. Closing the form stops the timer
 * and disposes the frames.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Customized_Panel
{
    public partial class TimeWaitingDialog_BGWorker : Form
    {
        private System.ComponentModel.BackgroundWorker bw;

        /// <summary>
        /// count starts at -1 so that the first tick's (count + 1) % 8 shows frame 0; _value scales
        /// the starting rotation in DrawCircle to 45 degrees times its value.
        /// </summary>
        private int count = -1, _value = 1;
        private const int default_wait_time = 400;
        private bool CountDown;

        private ArrayList images = new ArrayList();
        public Bitmap[] bitmap = new Bitmap[8];

        private Color _circleColor = Color.Red;
        private float _circleSize = 1.2f;
        private System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer();
        /// <summary>
        /// Counted in timer ticks, not seconds: at 100 ms per tick the default 400 is 40 seconds,
        /// which is why GetDefaultWaitTime and the label divide by ten.
        /// </summary>
        private int wait_time = default_wait_time;
        private Size _size = new Size(50, 50);

        private object args = null;
        private RunWorkerCompletedEventHandler runWorkerCompletedEventHandler;
        /// <summary>
        /// Starts unsignaled; only Timer_Tick (at countdown zero) or set_ManualResetEvent signals
        /// it.
        /// </summary>
        private ManualResetEvent timeWaiting_mre = new ManualResetEvent(false);

        public TimeWaitingDialog_BGWorker()
        {
            InitializeComponent();
            Text = global::Customized_Panel.Global.language_data["Please wait"].ToString();
            label_Wait.Text = "Wait for Wi-Fi module ready...";
            _timer.Tick += new EventHandler(Timer_Tick);
            _timer.Interval = 100; //or whatever you want (faster or slower)
            set();
            _timer.Enabled = true;

            this.runWorkerCompletedEventHandler = new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);

            this.bw = new System.ComponentModel.BackgroundWorker();
            this.bw.WorkerSupportsCancellation = true;
            this.bw.RunWorkerCompleted += runWorkerCompletedEventHandler;
        }

        public void setProgressChangedEventHandler(ProgressChangedEventHandler progressChangedEventHandler)
        {
            // BackgroundWorker throws InvalidOperationException on ReportProgress unless
            // WorkerReportsProgress is true, so this must be called before reportProgress.
            this.bw.WorkerReportsProgress = true;
            this.bw.ProgressChanged += progressChangedEventHandler;
        }

        public void reportProgress(int percentage, object userState)
        {
            this.bw.ReportProgress(percentage, userState);
        }

        public void setLabelText(string str)
        {
            label_Wait.Text = str;
        }

        /// <summary>
        /// time is in ticks; for example 50 gives a five-second countdown shown as 5, 4, ... 0.
        /// </summary>
        public void setCountDown(bool needCountDown, int time = default_wait_time)
        {
            this.CountDown = needCountDown; this.wait_time = time;
        }

        public void reset_ManualResetEvent()
        {
            timeWaiting_mre.Reset();
        }

        public void set_ManualResetEvent()
        {
            timeWaiting_mre.Set();
        }

        /// <summary>
        /// Blocks the calling thread until the event is set or time milliseconds pass.
        /// </summary>
        public void wait_ManualResetEvent(Int32 time)
        {
            timeWaiting_mre.WaitOne(time);
        }

        public void setDoWork(DoWorkEventHandler doWorkEventHandler)
        {
            this.bw.DoWork += doWorkEventHandler;
        }

        public void setArgs(object obj)
        {
            this.args = obj;
        }

        public void setRunWorkerCompleted(RunWorkerCompletedEventHandler new_runWorkerCompletedEventHandler)
        {
            // Delegates compare by target and method, so removing a fresh instance detaches the
            // default Close handler; after this the form closes only if the new handler closes it.
            this.bw.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(bw_RunWorkerCompleted);
            this.bw.RunWorkerCompleted += new_runWorkerCompletedEventHandler;
        }

        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs from the Shown event, so work starts after the form is displayed; calling it again
        /// while the worker is busy throws.
        /// </summary>
        public void bw_Start()
        {
            if (args == null)
                this.bw.RunWorkerAsync();
            else
                this.bw.RunWorkerAsync(args);
        }

        public void bw_Cancel()
        {
            this.bw.CancelAsync();
        }

        public static int GetDefaultWaitTime()
        {
            return default_wait_time / 10;
        }

        #region Properties
        public Color CircleColor
        {
            get { return _circleColor; }
            set
            {
                _circleColor = value;
                Invalidate();
            }
        }

        public float CircleSize
        {
            get
            {
                return _circleSize;
            }
            set
            {
                // Clamps to the range 0.05 to 4: -1 becomes 0.05, 6 becomes 4.
                if (value <= 0)
                    _circleSize = 0.05f;
                else
                    _circleSize = value > 4 ? 4 : value;
                Invalidate();
            }
        }
        #endregion

        #region Draw Circle
        public Bitmap DrawCircle(int j)
        {
            Bitmap rotating_png = new Bitmap(_size.Width, _size.Height);
            Graphics g = System.Drawing.Graphics.FromImage(rotating_png);
            g.TranslateTransform((float)rotating_png.Width / 2, (float)rotating_png.Height / 2);
            g.RotateTransform(45 * _value);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Alpha per dot; dot z uses index (z + j - 1) % 8, so j = 0 gives the first dot 25 and
            // j = 1 gives it 50, shifting the fade one step per frame.
            int[] i = new int[] { 25, 50, 75, 100, 125, 150, 175, 200 };
            for (int z = 1; z <= 8; z++)
            {

                using (SolidBrush brush = new SolidBrush(System.Drawing.Color.FromArgb(i[((z + j - 1) % 8)], _circleColor)))
                {
                    //Since this is a square these 2 values are the same
                    int c_size = (rotating_png.Width / 10);
                    int s_size = (rotating_png.Width / 5);
                    // For a 50 px bitmap: c_size 5, s_size 10, offset 10.625 from the centre, then
                    // a 45 degree turn places the next of eight dots.
                    float co = ((rotating_png.Width / 80f) + s_size);
                    float so = ((rotating_png.Height / 80f) + s_size);
                    g.FillEllipse(brush, co, so, c_size, c_size);

                    g.RotateTransform(45);
                }
            }
            return rotating_png;
        }

        public void Draw()
        {
            // Frames are stored in reverse, so bitmap[i] holds DrawCircle(7 - i).
            for (int i = 0; i < 8; i++)
                bitmap[7 - i] = DrawCircle(i);
        }
        #endregion

        private void SetNewSize()
        {
            // Squares the form on its larger side.
            int max = Math.Max(this.Width, this.Height);
            this.Size = new System.Drawing.Size(max, max);
        }

        public void set()
        {
            // Each pass redraws all eight bitmaps and copies frame i, resized to _size, into
            // images.
            for (int i = 0; i < 8; i++)
            {
                this.Draw();
                Bitmap img = new Bitmap(bitmap[i], new Size(_size.Width, _size.Height));
                images.Add(img);
            }
            pictureBox_Spinner.Image = ((object)images[0]) as Bitmap;
            pictureBox_Spinner.Size = pictureBox_Spinner.Image.Size;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            // Cycles 0 through 7.
            this.count = (this.count + 1) % 8;
            this.pictureBox_Spinner.Image = ((object)images[count]) as Bitmap;

            if (CountDown)
            {
                if (!label_Count.Visible)
                    label_Count.Visible = true;

                // Updates once every ten ticks, about once a second: 400 shows 40, 390 shows 39.
                if (this.wait_time % 10 == 0)
                    label_Count.Text = ((Int32)(this.wait_time / 10)).ToString();

                // At zero the timer stops and waiters are released; wait_time then ends at -1.
                if (this.wait_time == 0)
                {
                    this._timer.Stop();
                    set_ManualResetEvent();
                }
                this.wait_time--;
            }
        }

        /// <summary>
        /// The timer is stopped first so no tick reads images after they are disposed.
        /// </summary>
        private void TimeWaitingDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            this._timer.Stop();
            this._timer.Enabled = false;
            this._timer.Dispose();
            for (int i = 0; i < images.Count; i++ )
                ((System.Drawing.Image)images[i]).Dispose();
            for (int i = 0; i < bitmap.Length; i++)
                bitmap[i].Dispose();
            pictureBox_Spinner.Dispose();
        }

        private void TimeWaitingDialog_BGWorker_Shown(object sender, EventArgs e)
        {
            bw_Start();
        }
    }
}
