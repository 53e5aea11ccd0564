namespace DsPM_Repair
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {

        //フォームがコンポーネントの一覧をクリーンアップするために dispose をオーバーライドします。
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Windows フォーム デザイナで必要です。
        private global::System.ComponentModel.IContainer components;

        //メモ: 以下のプロシージャは Windows フォーム デザイナで必要です。
        //Windows フォーム デザイナを使用して変更できます。  
        //コード エディタを使って変更しないでください。
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.RadioButton1 = new global::System.Windows.Forms.RadioButton();
            this.RadioButton2 = new global::System.Windows.Forms.RadioButton();
            this.Label1 = new global::System.Windows.Forms.Label();
            this.Button1 = new global::System.Windows.Forms.Button();
            this.Button2 = new global::System.Windows.Forms.Button();
            this.Label2 = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            //RadioButton1
            //
            this.RadioButton1.AutoSize = true;
            this.RadioButton1.Location = new global::System.Drawing.Point(45, 79);
            this.RadioButton1.Name = "RadioButton1";
            this.RadioButton1.Size = new global::System.Drawing.Size(66, 16);
            this.RadioButton1.TabIndex = 0;
            this.RadioButton1.TabStop = true;
            this.RadioButton1.Text = "修復する";
            this.RadioButton1.UseVisualStyleBackColor = true;
            //
            //RadioButton2
            //
            this.RadioButton2.AutoSize = true;
            this.RadioButton2.Location = new global::System.Drawing.Point(45, 111);
            this.RadioButton2.Name = "RadioButton2";
            this.RadioButton2.Size = new global::System.Drawing.Size(90, 16);
            this.RadioButton2.TabIndex = 1;
            this.RadioButton2.TabStop = true;
            this.RadioButton2.Text = "修復前に戻す";
            this.RadioButton2.UseVisualStyleBackColor = true;
            //
            //Label1
            //
            this.Label1.AutoSize = true;
            this.Label1.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label1.Location = new global::System.Drawing.Point(22, 26);
            this.Label1.Name = "Label1";
            this.Label1.Size = new global::System.Drawing.Size(260, 15);
            this.Label1.TabIndex = 2;
            this.Label1.Text = "A'sデザイナー、プレゼンマジックが起動しない";
            //
            //Button1
            //
            this.Button1.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
            this.Button1.Location = new global::System.Drawing.Point(138, 153);
            this.Button1.Name = "Button1";
            this.Button1.Size = new global::System.Drawing.Size(75, 23);
            this.Button1.TabIndex = 5;
            this.Button1.Text = "実行";
            this.Button1.UseVisualStyleBackColor = true;
            //
            //Button2
            //
            this.Button2.Anchor = (global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right);
            this.Button2.Location = new global::System.Drawing.Point(219, 153);
            this.Button2.Name = "Button2";
            this.Button2.Size = new global::System.Drawing.Size(75, 23);
            this.Button2.TabIndex = 6;
            this.Button2.Text = "キャンセル";
            this.Button2.UseVisualStyleBackColor = true;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.Font = new global::System.Drawing.Font("MS UI Gothic", 11.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Label2.Location = new global::System.Drawing.Point(22, 46);
            this.Label2.Name = "Label2";
            this.Label2.Size = new global::System.Drawing.Size(113, 15);
            this.Label2.TabIndex = 7;
            this.Label2.Text = "現象を修復します";
            //
            //Form1
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6, 12);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(306, 188);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.RadioButton2);
            this.Controls.Add(this.RadioButton1);
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Form1";
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "A'sデザイナー修復ツール";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual global::System.Windows.Forms.RadioButton RadioButton1
        {
            get { return this._RadioButton1; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._RadioButton1 = value; }
        }

        internal virtual global::System.Windows.Forms.RadioButton RadioButton2
        {
            get { return this._RadioButton2; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._RadioButton2 = value; }
        }

        internal virtual global::System.Windows.Forms.Label Label1
        {
            get { return this._Label1; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label1 = value; }
        }

        internal virtual global::System.Windows.Forms.Button Button1
        {
            get { return this._Button1; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = this.Button1_Click;
                if (this._Button1 != null)
                {
                    this._Button1.Click -= value_Click;
                }
                this._Button1 = value;
                if (this._Button1 != null)
                {
                    this._Button1.Click += value_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Button Button2
        {
            get { return this._Button2; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                global::System.EventHandler value_Click = this.Button2_Click;
                if (this._Button2 != null)
                {
                    this._Button2.Click -= value_Click;
                }
                this._Button2 = value;
                if (this._Button2 != null)
                {
                    this._Button2.Click += value_Click;
                }
            }
        }

        internal virtual global::System.Windows.Forms.Label Label2
        {
            get { return this._Label2; }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set { this._Label2 = value; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("RadioButton1")]
		private global::System.Windows.Forms.RadioButton _RadioButton1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("RadioButton2")]
		private global::System.Windows.Forms.RadioButton _RadioButton2;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label1")]
		private global::System.Windows.Forms.Label _Label1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Button1")]
		private global::System.Windows.Forms.Button _Button1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Button2")]
		private global::System.Windows.Forms.Button _Button2;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Runtime.CompilerServices.AccessedThroughProperty("Label2")]
		private global::System.Windows.Forms.Label _Label2;
    }
}
