/*
 * Drives a real, shown Form1 through its buttons and text boxes, then reads its private x and y
 * arrays by reflection to check the coordinates. ShownForm sets TextBox7 to 50, and every helper
 * reads indices 1 to 50, so these two must change together. Pump runs the message loop so timer
 * ticks happen during a test.
 */
namespace броуновское_движение
{
	// Form tests in one class: xunit runs classes in parallel, and each test drives a real window.
	public class Form1Tests
	{
		private static Form1 ShownForm()
		{
			Form1 form = new Form1();
			form.Show();
			form.TextBox7.Text = "50";
			return form;
		}

		private static int[] Field(Form1 form, string name)
		{
			return (int[]) typeof(Form1).GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
		}

		/// <summary>
		/// Particle i lands at slots 2i and 2i+1, for example particle 50 at slots 100 and 101.
		/// Slots 0 and 1 stay zero, which is why the step test starts its loop at 2.
		/// </summary>
		private static int[] Positions(Form1 form)
		{
			int[] x = Field(form, "x");
			int[] y = Field(form, "y");
			int[] both = new int[2 * 51];
			for (int i = 1; i <= 50; i++)
			{
				both[2 * i] = x[i];
				both[2 * i + 1] = y[i];
			}
			return both;
		}

		/// <summary>
		/// Processes pending window messages, timer ticks included, for at least the given time,
		/// sleeping 5 ms between passes.
		/// </summary>
		private static void Pump(int milliseconds)
		{
			System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
			while (watch.ElapsedMilliseconds < milliseconds)
			{
				System.Windows.Forms.Application.DoEvents();
				System.Threading.Thread.Sleep(5);
			}
		}

		[Xunit.Fact]
		public void StartOpensForm1()
		{
			System.Windows.Forms.Form opened = null;
			System.EventHandler close = (sender, e) =>
			{
				// Application.Run inside Main blocks until its main form closes, so closing the
				// first open form on the first idle lets Main return.
				opened = System.Windows.Forms.Application.OpenForms[0];
				opened.Close();
			};
			System.Windows.Forms.Application.Idle += close;
			Program.Main();
			// Unhooked so that later tests' message loops do not close their forms.
			System.Windows.Forms.Application.Idle -= close;
			Xunit.Assert.IsType<Form1>(opened);
		}

		[Xunit.Fact]
		public void InitialDistributionFillsLowerHalf()
		{
			using (Form1 form = ShownForm())
			{
				form.Button1.PerformClick();
				int[] x = Field(form, "x");
				int[] y = Field(form, "y");
				// With a box 300 high, h is 150, and every y must fall in 150 to 300.
				int h = (int) System.Math.Round(0.5 * form.PictureBox1.Height);
				for (int i = 1; i <= 50; i++)
				{
					Xunit.Assert.InRange(x[i], 0, form.PictureBox1.Width);
					Xunit.Assert.InRange(y[i], h, 2 * h);
				}
			}
		}

		[Xunit.Fact]
		public void StepMovesEachParticleWithinSpeedOverRootOfMass()
		{
			using (Form1 form = ShownForm())
			{
				form.TextBox1.Text = "20";
				form.TextBox2.Text = "4";
				form.Button1.PerformClick();
				int[] before = Positions(form);
				form.Button2.PerformClick();
				int[] after = Positions(form);
				Xunit.Assert.NotEqual(before, after);
				for (int i = 2; i < after.Length; i++)
				{
					// The bound is 20 / √4 + 1 = 11, one unit of slack above TextBox1 divided by
					// the square root of TextBox2.
					Xunit.Assert.InRange(System.Math.Abs(after[i] - before[i]), 0, 20 / System.Math.Sqrt(4) + 1);
				}
			}
		}

		[Xunit.Fact]
		public void StepWithZeroRadiusRuns()
		{
			using (Form1 form = ShownForm())
			{
				form.TextBox3.Text = "0";
				form.Button1.PerformClick();
				form.Button2.PerformClick();
			}
		}

		[Xunit.Fact]
		public void OneStepWalkDisplacementEqualsPath()
		{
			using (Form1 form = ShownForm())
			{
				form.TextBox6.Text = "1";
				form.TextBox1.Text = "100";
				form.Button3.PerformClick();
				double path = double.Parse(form.TextBox4.Text);
				Xunit.Assert.True(path > 0);
				Xunit.Assert.Equal(path, double.Parse(form.TextBox5.Text), 0.001);
			}
		}

		[Xunit.Fact]
		public void AnimationMovesUntilTimerIsSwitchedOff()
		{
			using (Form1 form = ShownForm())
			{
				form.Button1.PerformClick();
				int[] start = Positions(form);
				form.Button4.PerformClick();
				Xunit.Assert.True(form.Timer1.Enabled);
				Pump(300);
				form.Button5.PerformClick();
				int[] stopped = Positions(form);
				Xunit.Assert.NotEqual(start, stopped);
				Pump(300);
				// After the stop, another 300 ms of message pumping must leave every coordinate
				// unchanged.
				Xunit.Assert.Equal(stopped, Positions(form));
			}
		}

		[Xunit.Fact]
		public void DrawingTenThousandParticlesReleasesItsGraphics()
		{
			using (Form1 form = new Form1())
			{
				form.Show();
				System.Diagnostics.Process process = System.Diagnostics.Process.GetCurrentProcess();
				process.Refresh();
				long before = process.WorkingSet64;
				form.Button1.PerformClick();
				form.Button6.PerformClick();
				Pump(500);
				form.Button5.PerformClick();
				process.Refresh();
				// Growth above 40 MiB fails; a shrinking working set passes because the lower
				// bound is long.MinValue.
				Xunit.Assert.InRange(process.WorkingSet64 - before, long.MinValue, 40L * 1024 * 1024);
			}
		}
	}
}
