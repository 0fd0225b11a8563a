/*
 * Simulates Brownian-like motion of many particles on a PictureBox using buttons and a Windows
 * Forms timer. The first button scatters kol particles with random positions and sizes into the
 * shared x, y and radius arrays. The step button and each Timer1 tick then move every particle by
 * one random step, whose length shrinks with mass and size, and redraw them all. A third button
 * reuses the same x and y arrays to trace one particle's random walk of imax steps and reports its
 * total path length and net displacement. Every handler draws straight onto the control through
 * CreateGraphics, so nothing survives a repaint, and the motion handlers only act on particles
 * after the first button has set kol.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using System.Windows.Forms;
namespace броуновское_движение
{
	/// <summary>
	/// Besides the layout, the class holds the simulation state as fields, so the loop counter i,
	/// the current radius R and the arrays are shared by every handler rather than local to one.
	/// </summary>
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class Form1 : System.Windows.Forms.Form
	{
		
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// Timer1 was created with this.components, so disposing the container releases the
			// timer as well; when disposing is false only the base class cleanup runs.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Button1 = new System.Windows.Forms.Button();
			this.Button2 = new System.Windows.Forms.Button();
			this.Button3 = new System.Windows.Forms.Button();
			this.PictureBox1 = new System.Windows.Forms.PictureBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.TextBox3 = new System.Windows.Forms.TextBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.TextBox4 = new System.Windows.Forms.TextBox();
			this.TextBox5 = new System.Windows.Forms.TextBox();
			this.Label4 = new System.Windows.Forms.Label();
			this.Label5 = new System.Windows.Forms.Label();
			this.TextBox6 = new System.Windows.Forms.TextBox();
			this.Label7 = new System.Windows.Forms.Label();
			this.Button4 = new System.Windows.Forms.Button();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.Button5 = new System.Windows.Forms.Button();
			this.Button6 = new System.Windows.Forms.Button();
			this.Label6 = new System.Windows.Forms.Label();
			this.TextBox7 = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize) this.PictureBox1).BeginInit();
			this.SuspendLayout();
			//
			//Button1
			//
			this.Button1.Location = new System.Drawing.Point(12, 12);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(204, 23);
			this.Button1.TabIndex = 0;
			this.Button1.Text = "Начальное распределение";
			this.Button1.UseVisualStyleBackColor = true;
			//
			//Button2
			//
			this.Button2.Location = new System.Drawing.Point(12, 64);
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(204, 27);
			this.Button2.TabIndex = 1;
			this.Button2.Text = "Движение с шагом dt";
			this.Button2.UseVisualStyleBackColor = true;
			//
			//Button3
			//
			this.Button3.Location = new System.Drawing.Point(12, 249);
			this.Button3.Name = "Button3";
			this.Button3.Size = new System.Drawing.Size(204, 40);
			this.Button3.TabIndex = 2;
			this.Button3.Text = "Перемещение и полный путь";
			this.Button3.UseVisualStyleBackColor = true;
			//
			//PictureBox1
			//
			this.PictureBox1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
			this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.PictureBox1.Location = new System.Drawing.Point(222, 6);
			this.PictureBox1.Name = "PictureBox1";
			this.PictureBox1.Size = new System.Drawing.Size(798, 604);
			this.PictureBox1.TabIndex = 3;
			this.PictureBox1.TabStop = false;
			//
			//TextBox1
			//
			this.TextBox1.Location = new System.Drawing.Point(116, 400);
			this.TextBox1.Name = "TextBox1";
			this.TextBox1.Size = new System.Drawing.Size(100, 20);
			this.TextBox1.TabIndex = 4;
			this.TextBox1.Text = "5";
			//
			//TextBox2
			//
			this.TextBox2.Location = new System.Drawing.Point(116, 426);
			this.TextBox2.Name = "TextBox2";
			this.TextBox2.Size = new System.Drawing.Size(100, 20);
			this.TextBox2.TabIndex = 5;
			this.TextBox2.Text = "1";
			//
			//Label1
			//
			this.Label1.AutoSize = true;
			this.Label1.Location = new System.Drawing.Point(12, 403);
			this.Label1.Name = "Label1";
			this.Label1.Size = new System.Drawing.Size(100, 13);
			this.Label1.TabIndex = 6;
			this.Label1.Text = "Средняя скорость";
			//
			//Label2
			//
			this.Label2.AutoSize = true;
			this.Label2.Location = new System.Drawing.Point(12, 433);
			this.Label2.Name = "Label2";
			this.Label2.Size = new System.Drawing.Size(94, 13);
			this.Label2.TabIndex = 7;
			this.Label2.Text = "Масса молекулы";
			//
			//TextBox3
			//
			this.TextBox3.Location = new System.Drawing.Point(116, 457);
			this.TextBox3.Name = "TextBox3";
			this.TextBox3.Size = new System.Drawing.Size(100, 20);
			this.TextBox3.TabIndex = 8;
			this.TextBox3.Text = "3";
			//
			//Label3
			//
			this.Label3.AutoSize = true;
			this.Label3.Location = new System.Drawing.Point(12, 460);
			this.Label3.Name = "Label3";
			this.Label3.Size = new System.Drawing.Size(43, 13);
			this.Label3.TabIndex = 9;
			this.Label3.Text = "Радиус";
			//
			//TextBox4
			//
			this.TextBox4.Location = new System.Drawing.Point(10, 309);
			this.TextBox4.Name = "TextBox4";
			this.TextBox4.Size = new System.Drawing.Size(100, 20);
			this.TextBox4.TabIndex = 10;
			//
			//TextBox5
			//
			this.TextBox5.Location = new System.Drawing.Point(116, 309);
			this.TextBox5.Name = "TextBox5";
			this.TextBox5.Size = new System.Drawing.Size(100, 20);
			this.TextBox5.TabIndex = 11;
			//
			//Label4
			//
			this.Label4.AutoSize = true;
			this.Label4.Location = new System.Drawing.Point(113, 292);
			this.Label4.Name = "Label4";
			this.Label4.Size = new System.Drawing.Size(80, 13);
			this.Label4.TabIndex = 12;
			this.Label4.Text = "Перемещение";
			//
			//Label5
			//
			this.Label5.AutoSize = true;
			this.Label5.Location = new System.Drawing.Point(9, 292);
			this.Label5.Name = "Label5";
			this.Label5.Size = new System.Drawing.Size(72, 13);
			this.Label5.TabIndex = 13;
			this.Label5.Text = "Полный путь";
			//
			//TextBox6
			//
			this.TextBox6.Location = new System.Drawing.Point(10, 358);
			this.TextBox6.Name = "TextBox6";
			this.TextBox6.Size = new System.Drawing.Size(100, 20);
			this.TextBox6.TabIndex = 14;
			this.TextBox6.Text = "100";
			//
			//Label7
			//
			this.Label7.AutoSize = true;
			this.Label7.Location = new System.Drawing.Point(12, 342);
			this.Label7.Name = "Label7";
			this.Label7.Size = new System.Drawing.Size(28, 13);
			this.Label7.TabIndex = 16;
			this.Label7.Text = "imax";
			//
			//Button4
			//
			this.Button4.Location = new System.Drawing.Point(12, 190);
			this.Button4.Name = "Button4";
			this.Button4.Size = new System.Drawing.Size(204, 23);
			this.Button4.TabIndex = 17;
			this.Button4.Text = "Анимация во времени";
			this.Button4.UseVisualStyleBackColor = true;
			//
			//Timer1
			//
			this.Timer1.Interval = 50;
			//
			//Button5
			//
			this.Button5.Location = new System.Drawing.Point(15, 130);
			this.Button5.Name = "Button5";
			this.Button5.Size = new System.Drawing.Size(91, 38);
			this.Button5.TabIndex = 18;
			this.Button5.Text = "Отключить таймер";
			this.Button5.UseVisualStyleBackColor = true;
			//
			//Button6
			//
			this.Button6.Location = new System.Drawing.Point(127, 130);
			this.Button6.Name = "Button6";
			this.Button6.Size = new System.Drawing.Size(89, 38);
			this.Button6.TabIndex = 19;
			this.Button6.Text = "Включить таймер";
			this.Button6.UseVisualStyleBackColor = true;
			//
			//Label6
			//
			this.Label6.AutoSize = true;
			this.Label6.Location = new System.Drawing.Point(3, 492);
			this.Label6.Name = "Label6";
			this.Label6.Size = new System.Drawing.Size(103, 13);
			this.Label6.TabIndex = 20;
			this.Label6.Text = "Количество частиц";
			//
			//TextBox7
			//
			this.TextBox7.Location = new System.Drawing.Point(116, 489);
			this.TextBox7.Name = "TextBox7";
			this.TextBox7.Size = new System.Drawing.Size(100, 20);
			this.TextBox7.TabIndex = 21;
			this.TextBox7.Text = "10000";
			//
			//Form1
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1017, 654);
			this.Controls.Add(this.TextBox7);
			this.Controls.Add(this.Label6);
			this.Controls.Add(this.Button6);
			this.Controls.Add(this.Button5);
			this.Controls.Add(this.Button4);
			this.Controls.Add(this.Label7);
			this.Controls.Add(this.TextBox6);
			this.Controls.Add(this.Label5);
			this.Controls.Add(this.Label4);
			this.Controls.Add(this.TextBox5);
			this.Controls.Add(this.TextBox4);
			this.Controls.Add(this.Label3);
			this.Controls.Add(this.TextBox3);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Label1);
			this.Controls.Add(this.TextBox2);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.PictureBox1);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Name = "Form1";
			this.Text = "Броуновское движение. 10 класс. Разработчик Иванов И.И. 2006-2010гг.";
			((System.ComponentModel.ISupportInitialize) this.PictureBox1).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		internal virtual System.Windows.Forms.Button Button1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Each setter builds a new delegate for the same method on this form; delegates
				// with equal target and method compare equal, so -= removes the handler attached
				// to the old button, and the Click wiring follows the control whenever the
				// property is reassigned, as InitializeComponent does once.
				System.EventHandler value_Click = new System.EventHandler(Button1_Click);
				if (_Button1 != null)
				{
					_Button1.Click -= value_Click;
				}

				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += value_Click;
				}

			}
		}
		internal virtual System.Windows.Forms.Button Button2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				System.EventHandler value_Click = new System.EventHandler(Button2_Click);
				if (_Button2 != null)
				{
					_Button2.Click -= value_Click;
				}

				_Button2 = value;
				if (_Button2 != null)
				{
					_Button2.Click += value_Click;
				}

			}
		}
		internal virtual System.Windows.Forms.Button Button3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				System.EventHandler value_Click = new System.EventHandler(Button3_Click);
				if (_Button3 != null)
				{
					_Button3.Click -= value_Click;
				}

				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += value_Click;
				}

			}
		}
		internal virtual System.Windows.Forms.PictureBox PictureBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _PictureBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_PictureBox1 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TextBox1 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TextBox2 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label1 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label2
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label2 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TextBox3 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label3
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label3 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TextBox4 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TextBox5 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label4 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label5 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox6
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TextBox6 = value;
			}
		}
		internal virtual System.Windows.Forms.Label Label7
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label7 = value;
			}
		}
		internal virtual System.Windows.Forms.Button Button4
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Button4 is wired to Button6_Click rather than a handler of its own, so clicking
				// it enables Timer1 exactly as Button6 does and the animation starts from the
				// current particle positions.
				System.EventHandler value_Click = new System.EventHandler(Button6_Click);
				if (_Button4 != null)
				{
					_Button4.Click -= value_Click;
				}

				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += value_Click;
				}

			}
		}
		internal virtual System.Windows.Forms.Timer Timer1
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Timer1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				// Tick is hooked the same way as the button clicks; with Interval 50 the timer
				// calls Timer1_Tick about twenty times a second while enabled.
				System.EventHandler value_Tick = new System.EventHandler(Timer1_Tick);
				if (_Timer1 != null)
				{
					_Timer1.Tick -= value_Tick;
				}

				_Timer1 = value;
				if (_Timer1 != null)
				{
					_Timer1.Tick += value_Tick;
				}

			}
		}
		internal virtual System.Windows.Forms.Button Button5
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				System.EventHandler value_Click = new System.EventHandler(Button5_Click);
				if (_Button5 != null)
				{
					_Button5.Click -= value_Click;
				}

				_Button5 = value;
				if (_Button5 != null)
				{
					_Button5.Click += value_Click;
				}

			}
		}
		internal virtual System.Windows.Forms.Button Button6
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Button6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				System.EventHandler value_Click = new System.EventHandler(Button6_Click);
				if (_Button6 != null)
				{
					_Button6.Click -= value_Click;
				}

				_Button6 = value;
				if (_Button6 != null)
				{
					_Button6.Click += value_Click;
				}

			}
		}
		internal virtual System.Windows.Forms.Label Label6
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _Label6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_Label6 = value;
			}
		}
		internal virtual System.Windows.Forms.TextBox TextBox7
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			get
			{
				return _TextBox7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[System.Diagnostics.DebuggerNonUserCode()]
			set
			{
				_TextBox7 = value;
			}
		}
		
		/// <summary>
		/// The arrays get 100001 slots because every loop counts from 1 and leaves index 0 unused,
		/// so kol, and imax + 1 in the walk, must stay within 100000.
		/// </summary>
		public Form1()
		{
			//Это обозначение позволяет сделать X и Y массивами целочисленных чисел,в которых содержится информация о положении частиц
			x = new int[100000 + 1];
			y = new int[100000 + 1];
			radius = new float[100000 + 1];
			// Pen p1 is two pixels wide and is used only by Button3_Click, for the straight line
			// from the walk's start to its end, so that line stands out from the thin black path
			// segments.
			p1 = new System.Drawing.Pen(System.Drawing.Color.Brown, 2);
			InitializeComponent();
		}
		private int iprzn;
		/// <summary>
		/// kol is the particle count set by Button1_Click; it stays 0 until then, so Button2 and
		/// the timer loop over nothing before the first distribution.
		/// </summary>
		private int kol;
		private int[] x;
		private int[] y;
		private float[] radius;
		private int i;
		private System.Drawing.Pen p1;
		/// <summary>
		/// h is half the PictureBox height in pixels, computed in Button1_Click.
		/// </summary>
		private int h;
		/// <summary>
		/// M and V come from TextBox2 and TextBox1, lv is one step's length and alf its angle in
		/// degrees, r1 is the size limit from TextBox3, and l accumulates the walk's path length.
		/// </summary>
		private float M, V, lv, alf, R, r1, l, s;
		private int imax;
		/// <summary>
		/// Clears the picture, reads the size limit and the count, then fills slots 1..kol of x, y
		/// and radius and draws each particle once.
		/// </summary>
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			System.Drawing.Graphics graphics = PictureBox1.CreateGraphics();
			//Это обеспечивает смену цвета на белый
			graphics.Clear(System.Drawing.Color.White);
			//Это определяет начальное положение поршня
			h = checked((int) System.Math.Round(0.5 * PictureBox1.Height));
			//Это обозначение определяет R как размер молекулы
			r1 = (float) Conversion.Val(TextBox3.Text);
			// Conversion.Val reads the leading number of the text and yields 0 when the text does
			// not start with one, so an empty count gives kol = 0 and nothing is drawn; with the
			// default 604-pixel height h = 302, so y falls in 302..604 (the lower half) and x in
			// 0..798.
			kol = checked((int) System.Math.Round(Conversion.Val(TextBox7.Text)));
			//Создаем данные по молекулам: их положение и форма
			//В этом цикле параметры x,y и R для каждой молекулы распределяются случайным распределением
			for (i = 1; i <= kol; i = checked(i + 1))
			{
				//Это обозначение устанавливает случайное значение x в интервале от 0 до ширины окна рисунка
				x[i] = checked((int) System.Math.Round(VBMath.Rnd() * PictureBox1.Width));
				//Это обозначение устанавливает случайное значение y в интервале от H до H+H
				y[i] = checked((int) System.Math.Round(h + VBMath.Rnd() * h));
				//Это обозначение устанавливает случайное значение R в интервале от 0 до R1
				R = Conversion.Int(r1 * VBMath.Rnd());
				// R = Int(r1 * Rnd) is a whole number below r1; with the default r1 = 3 it is 0, 1
				// or 2, and since r1 / 2 = 1.5, radii 0 and 1 draw brown while 2 draws blue.
				radius[i] = R;
				//В этом операторе выполняется перерисовка молекул в зависимости от размеров
				// R,которые определяют цвет молекулы
				if (R < r1 / 2)
				{
					// DrawEllipse takes (x, y) as the top-left corner of the bounding box and R as
					// both its width and height, so a radius of 0 draws a point-sized ellipse.
					graphics.DrawEllipse(System.Drawing.Pens.Brown, x[i], y[i], R, R);
				}
				else
				{
					graphics.DrawEllipse(System.Drawing.Pens.Blue, x[i], y[i], R, R);
				}
			}
			// Disposing releases the Graphics from CreateGraphics; the drawn pixels stay only
			// until the PictureBox next repaints.
			graphics.Dispose();
		}
		
		/// <summary>
		/// Performs one time step for all kol particles from their current positions, rereading V,
		/// M and r1 each time so that edited values take effect at once; Timer1_Tick repeats the
		/// same step.
		/// </summary>
		private void Button2_Click(System.Object sender, System.EventArgs e)
		{
			System.Drawing.Graphics graphics = PictureBox1.CreateGraphics();
			r1 = (float) Conversion.Val(TextBox3.Text);
			//Перерисовываем окно как в п.1
			graphics.Clear(System.Drawing.Color.White);
			//Если в программу введены новая скорость V или масса M,то они принимают новое значение
			V = (float) Conversion.Val(TextBox1.Text);
			M = (float) Conversion.Val(TextBox2.Text);
			graphics.DrawEllipse(System.Drawing.Pens.White, x[1], y[1], R, R);
			//Считаем шаг по времени,который не зависит от номера молекулы
			for (i = 1; i <= kol; i = checked(i + 1))
			{
				//Угол альфа, определяющий направление траектории, рассчитывается для
				// каждой молекулы случайным образом в промежутке от 0 до 360 градусов
				alf = VBMath.Rnd() * 360;
				//Данные о размерах r1 молекул
				R = radius[i];
				// Здесь скорость lv определяется в зависимости от R каждой молекулы случайным образом
				if (R < 1.2E-20)
				{
					// Int makes every stored radius a whole number, so this test catches exactly R
					// = 0; R becomes 1 for this step only, which keeps Sqrt(M * R) above zero for
					// positive M, while radius[i] stays 0.
					R = 1;
				}
				// The step is a random fraction of V / Sqrt(M * R): with V = 5, M = 1 and R = 4 it
				// lies in 0..2.5 pixels, so heavier and larger particles move less. M = 0 or empty
				// text makes the divisor 0, and the checked int cast below then throws
				// OverflowException.
				lv = (float) (VBMath.Rnd() * V / System.Math.Sqrt(M * R));
				//Эти выражения опредеяют радиус-векторы каждой частицы
				x[i] = checked((int) System.Math.Round(x[i] + Conversion.Int(lv * System.Math.Cos(alf * 3.14 / 180))));
				// Conversion.Int rounds each component down toward negative infinity, so lv = 2.3
				// at 120° gives dx = Int(-1.15) = -2 and dy = Int(1.99) = 1; degrees become
				// radians through alf * 3.14 / 180, and positions are not clamped to the picture.
				y[i] = checked((int) System.Math.Round(y[i] + Conversion.Int(lv * System.Math.Sin(alf * 3.14 / 180))));
				//В этом операторе выполняется перерисовка молекул в зависимости от размеров
				// R,которые определяют цвет молекулы
				if (R < r1 / 2)
				{
					graphics.DrawEllipse(System.Drawing.Pens.Brown, x[i], y[i], R, R);
				}
				else
				{
					graphics.DrawEllipse(System.Drawing.Pens.Blue, x[i], y[i], R, R);
				}
			}
			graphics.Dispose();
		}
		
		/// <summary>
		/// Traces a single random walk that starts at the picture centre, (399, 302) for the 798 x
		/// 604 box. Step i goes from point i to point i+1, so afterwards slots 1..imax+1 of x and y
		/// hold the whole path and overwrite the particle positions stored there.
		/// Conversions.ToInteger throws for non-numeric text in TextBox6.
		/// </summary>
		private void Button3_Click(System.Object sender, System.EventArgs e)
		{
			System.Drawing.Graphics graphics = PictureBox1.CreateGraphics();
			graphics.Clear(System.Drawing.Color.White);
			//Если в программу введена новая скорость V ,то она принимает новое значение
			V = (float) Conversion.Val(TextBox1.Text);
			//Это обозначение определяет начальное положение молекулы
			x[1] = checked((int) System.Math.Round(Conversion.Int(PictureBox1.Width * 0.5)));
			y[1] = checked((int) System.Math.Round(Conversion.Int(PictureBox1.Height * 0.5)));
			//Это обозначение позволяет пользователю выбирать количество шагов для движения
			// молекулы
			imax = Conversions.ToInteger(TextBox6.Text);
			//Это обозначение задает начальные длину пути и перемещение молекулы
			l = 0;
			s = 0;
			//Это цикл расчета нового положения молекулы при переходе к следующему шагу
			for (i = 1; i <= imax; i = checked(i + 1))
			{
				//Угол альфа, определяющий направление траектории, рассчитывается для
				// каждой молекулы случайным образом в промежутке от 0 до 360 градусов
				alf = VBMath.Rnd() * 360;
				//Здесь скорость lv определяется каждой молекулы случайным образом в диапазоне от
				// 0 до V
				lv = VBMath.Rnd() * V;
				//Эти выражения опредеяют радиус-векторы каждой молекулы
				x[i + 1] = checked((int) System.Math.Round(x[i] + Conversion.Int(lv * System.Math.Cos(alf * 3.14 / 180))));
				// Here lv is uniform on 0..V with no mass or size factor. Each segment's length
				// Sqrt(dx² + dy²) is added to l, so a step of (-2, 1) adds about 2.24.
				y[i + 1] = checked((int) System.Math.Round(y[i] + Conversion.Int(lv * System.Math.Sin(alf * 3.14 / 180))));
				//Это обозначение определяет полную длину пути
				l = (float) (l + System.Math.Sqrt(System.Math.Pow(x[i] - x[i + 1], 2) + System.Math.Pow(y[i] - y[i + 1], 2)));
				//Это обозначение определяет прямую,по которой перемещается молекула
				graphics.DrawLine(System.Drawing.Pens.Black, x[i], y[i], x[i + 1], y[i + 1]);
			}
			//Это обозначение определяет прямую,по которой перемещается молекула от
			//начального положения до положения в конце движения
			TextBox4.Text = Conversions.ToString(l);
			// TextBox4, under the total-path label, gets l; TextBox5, under the displacement
			// label, gets the straight distance from point 1 to point imax+1, which can never
			// exceed l.
			TextBox5.Text = Conversions.ToString(System.Math.Sqrt(System.Math.Pow(x[1] - x[imax + 1], 2) + System.Math.Pow(y[1] - y[imax + 1], 2)));
			graphics.DrawLine(p1, x[1], y[1], x[imax + 1], y[imax + 1]);
			graphics.Dispose();
		}

		/// <summary>
		/// Repeats the step of Button2_Click on every tick, so the animation is a chain of
		/// independent random steps, each redrawn on a cleared picture; it runs only while
		/// Timer1.Enabled is true.
		/// </summary>
		private void Timer1_Tick(System.Object sender, System.EventArgs e)
		{
			System.Drawing.Graphics graphics = PictureBox1.CreateGraphics();
			r1 = (float) Conversion.Val(TextBox3.Text);
			//Перерисовываем окно как в п.1
			graphics.Clear(System.Drawing.Color.White);
			//Если в программу введены новая скорость V или масса M,то они принимают новое значение
			V = (float) Conversion.Val(TextBox1.Text);
			M = (float) Conversion.Val(TextBox2.Text);
			graphics.DrawEllipse(System.Drawing.Pens.White, x[1], y[1], R, R);
			//Считаем шаг по времени,который не зависит от номера молекулы
			for (i = 1; i <= kol; i = checked(i + 1))
			{
				//Угол альфа, определяющий направление траектории, рассчитывается для
				// каждой молекулы случайным образом в промежутке от 0 до 360 градусов
				alf = VBMath.Rnd() * 360;
				//Это обозначение определяет размер молекул
				R = radius[i];
				//Здесь скорость lv определяется в зависимости от R каждой молекулы случайным образом
				if (R < 1.2E-20)
				{
					R = 1;
				}
				// The same rule as in the step button applies: a zero radius counts as 1 here, and
				// M = 0 makes the cast below throw on the first particle.
				lv = (float) (VBMath.Rnd() * V / System.Math.Sqrt(M * R));
				//Эти выражения опредеяют радиус-векторы каждой частицы
				x[i] = checked((int) System.Math.Round(x[i] + Conversion.Int(lv * System.Math.Cos(alf * 3.14 / 180))));
				y[i] = checked((int) System.Math.Round(y[i] + Conversion.Int(lv * System.Math.Sin(alf * 3.14 / 180))));
				//В этом операторе выполняется перерисовка молекул в зависимости от размеров
				// R,которые определяют цвет молекул
				if (R < r1 / 2)
				{
					graphics.DrawEllipse(System.Drawing.Pens.Brown, x[i], y[i], R, R);
				}
				else
				{
					graphics.DrawEllipse(System.Drawing.Pens.Blue, x[i], y[i], R, R);
				}
			}
			graphics.Dispose();
		}

		private void Button6_Click(System.Object sender, System.EventArgs e)
		{
			// Setting Enabled starts the 50 ms ticks, which continue from wherever the particles
			// currently are.
			Timer1.Enabled = true;
		}
		
		private void Button5_Click(System.Object sender, System.EventArgs e)
		{
			// Stopping the timer leaves the particles where the last tick put them, so the step
			// button or a restart continues from those positions.
			Timer1.Enabled = false;
		}

		/// <summary>
		/// These are the backing fields for the designer properties above. Only the property
		/// setters attach the event handlers, so code must assign through the properties to keep
		/// Click and Tick wired.
		/// </summary>
		private System.Windows.Forms.Button _Button1;

		private System.Windows.Forms.Button _Button2;

		private System.Windows.Forms.Button _Button3;

		private System.Windows.Forms.PictureBox _PictureBox1;

		private System.Windows.Forms.TextBox _TextBox1;

		private System.Windows.Forms.TextBox _TextBox2;

		private System.Windows.Forms.Label _Label1;

		private System.Windows.Forms.Label _Label2;

		private System.Windows.Forms.TextBox _TextBox3;

		private System.Windows.Forms.Label _Label3;

		private System.Windows.Forms.TextBox _TextBox4;

		private System.Windows.Forms.TextBox _TextBox5;

		private System.Windows.Forms.Label _Label4;

		private System.Windows.Forms.Label _Label5;

		private System.Windows.Forms.TextBox _TextBox6;

		private System.Windows.Forms.Label _Label7;

		private System.Windows.Forms.Button _Button4;

		private System.Windows.Forms.Timer _Timer1;

		private System.Windows.Forms.Button _Button5;

		private System.Windows.Forms.Button _Button6;

		private System.Windows.Forms.Label _Label6;

		private System.Windows.Forms.TextBox _TextBox7;
	}

}
