namespace railway.GUI.Throttle
{
    partial class FunctionButtonPanelA
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn28128 = new System.Windows.Forms.Button();
            this.btnResetFns = new System.Windows.Forms.Button();
            this.locoFnBut29 = new Throttle.LocoFnBut();
            this.locoFnBut27 = new Throttle.LocoFnBut();
            this.locoFnBut26 = new Throttle.LocoFnBut();
            this.locoFnBut21 = new Throttle.LocoFnBut();
            this.locoFnBut22 = new Throttle.LocoFnBut();
            this.locoFnBut23 = new Throttle.LocoFnBut();
            this.locoFnBut24 = new Throttle.LocoFnBut();
            this.locoFnBut25 = new Throttle.LocoFnBut();
            this.locoFnBut20 = new Throttle.LocoFnBut();
            this.locoFnBut16 = new Throttle.LocoFnBut();
            this.locoFnBut19 = new Throttle.LocoFnBut();
            this.locoFnBut17 = new Throttle.LocoFnBut();
            this.locoFnBut18 = new Throttle.LocoFnBut();
            this.locoFnBut15 = new Throttle.LocoFnBut();
            this.locoFnBut14 = new Throttle.LocoFnBut();
            this.locoFnBut13 = new Throttle.LocoFnBut();
            this.locoFnBut12 = new Throttle.LocoFnBut();
            this.locoFnBut11 = new Throttle.LocoFnBut();
            this.locoFnBut10 = new Throttle.LocoFnBut();
            this.locoFnBut9 = new Throttle.LocoFnBut();
            this.locoFnBut8 = new Throttle.LocoFnBut();
            this.locoFnBut7 = new Throttle.LocoFnBut();
            this.locoFnBut6 = new Throttle.LocoFnBut();
            this.locoFnBut5 = new Throttle.LocoFnBut();
            this.locoFnBut4 = new Throttle.LocoFnBut();
            this.locoFnBut3 = new Throttle.LocoFnBut();
            this.locoFnBut2 = new Throttle.LocoFnBut();
            this.locoFnBut1 = new Throttle.LocoFnBut();
            this.locoFnButLights = new Throttle.LocoFnBut();
            this.locoFnButBell = new Throttle.LocoFnBut();
            this.locoFnButHorn = new Throttle.LocoFnBut();
            this.SuspendLayout();
            // 
            // btn28128
            // 
            this.btn28128.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.btn28128.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btn28128.ForeColor = System.Drawing.Color.White;
            this.btn28128.Location = new System.Drawing.Point(152, 129);
            this.btn28128.Name = "btn28128";
            this.btn28128.Size = new System.Drawing.Size(49, 20);
            this.btn28128.TabIndex = 30;
            this.btn28128.Text = "MODE";
            this.btn28128.UseVisualStyleBackColor = false;
            this.btn28128.Click += new System.EventHandler(this.btn28128_Click);
            // 
            // btnResetFns
            // 
            this.btnResetFns.BackColor = System.Drawing.Color.DarkOrange;
            this.btnResetFns.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.btnResetFns.ForeColor = System.Drawing.Color.White;
            this.btnResetFns.Location = new System.Drawing.Point(202, 129);
            this.btnResetFns.Name = "btnResetFns";
            this.btnResetFns.Size = new System.Drawing.Size(50, 20);
            this.btnResetFns.TabIndex = 35;
            this.btnResetFns.Text = "RST";
            this.btnResetFns.UseVisualStyleBackColor = false;
            this.btnResetFns.Click += new System.EventHandler(this.btnResetFns_Click);
            // 
            // locoFnBut29
            // 
            this.locoFnBut29.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut29.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut29.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut29.FunctionName = "F28";
            this.locoFnBut29.Location = new System.Drawing.Point(102, 129);
            this.locoFnBut29.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut29.Name = "locoFnBut29";
            this.locoFnBut29.SelectedlocoLocal = null;
            this.locoFnBut29.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut29.TabIndex = 46;
            this.locoFnBut29.Text = "F28";
            this.locoFnBut29.UseVisualStyleBackColor = true;
            // 
            // locoFnBut27
            // 
            this.locoFnBut27.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut27.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut27.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut27.FunctionName = "F27";
            this.locoFnBut27.Location = new System.Drawing.Point(52, 129);
            this.locoFnBut27.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut27.Name = "locoFnBut27";
            this.locoFnBut27.SelectedlocoLocal = null;
            this.locoFnBut27.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut27.TabIndex = 45;
            this.locoFnBut27.Text = "F27";
            this.locoFnBut27.UseVisualStyleBackColor = true;
            // 
            // locoFnBut26
            // 
            this.locoFnBut26.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut26.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut26.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut26.FunctionName = "F26";
            this.locoFnBut26.Location = new System.Drawing.Point(2, 129);
            this.locoFnBut26.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut26.Name = "locoFnBut26";
            this.locoFnBut26.SelectedlocoLocal = null;
            this.locoFnBut26.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut26.TabIndex = 44;
            this.locoFnBut26.Text = "F26";
            this.locoFnBut26.UseVisualStyleBackColor = true;
            // 
            // locoFnBut21
            // 
            this.locoFnBut21.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut21.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut21.FunctionName = "F25";
            this.locoFnBut21.Location = new System.Drawing.Point(202, 108);
            this.locoFnBut21.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut21.Name = "locoFnBut21";
            this.locoFnBut21.SelectedlocoLocal = null;
            this.locoFnBut21.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut21.TabIndex = 43;
            this.locoFnBut21.Text = "F25";
            this.locoFnBut21.UseVisualStyleBackColor = true;
            // 
            // locoFnBut22
            // 
            this.locoFnBut22.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut22.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut22.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut22.FunctionName = "F24";
            this.locoFnBut22.Location = new System.Drawing.Point(152, 108);
            this.locoFnBut22.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut22.Name = "locoFnBut22";
            this.locoFnBut22.SelectedlocoLocal = null;
            this.locoFnBut22.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut22.TabIndex = 42;
            this.locoFnBut22.Text = "F24";
            this.locoFnBut22.UseVisualStyleBackColor = true;
            // 
            // locoFnBut23
            // 
            this.locoFnBut23.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut23.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut23.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut23.FunctionName = "F23";
            this.locoFnBut23.Location = new System.Drawing.Point(102, 108);
            this.locoFnBut23.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut23.Name = "locoFnBut23";
            this.locoFnBut23.SelectedlocoLocal = null;
            this.locoFnBut23.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut23.TabIndex = 41;
            this.locoFnBut23.Text = "F23";
            this.locoFnBut23.UseVisualStyleBackColor = true;
            // 
            // locoFnBut24
            // 
            this.locoFnBut24.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut24.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut24.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut24.FunctionName = "F22";
            this.locoFnBut24.Location = new System.Drawing.Point(52, 108);
            this.locoFnBut24.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut24.Name = "locoFnBut24";
            this.locoFnBut24.SelectedlocoLocal = null;
            this.locoFnBut24.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut24.TabIndex = 40;
            this.locoFnBut24.Text = "F22";
            this.locoFnBut24.UseVisualStyleBackColor = true;
            // 
            // locoFnBut25
            // 
            this.locoFnBut25.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut25.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut25.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut25.FunctionName = "F21";
            this.locoFnBut25.Location = new System.Drawing.Point(2, 108);
            this.locoFnBut25.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut25.Name = "locoFnBut25";
            this.locoFnBut25.SelectedlocoLocal = null;
            this.locoFnBut25.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut25.TabIndex = 39;
            this.locoFnBut25.Text = "F21";
            this.locoFnBut25.UseVisualStyleBackColor = true;
            // 
            // locoFnBut20
            // 
            this.locoFnBut20.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut20.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut20.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut20.FunctionName = "F20";
            this.locoFnBut20.Location = new System.Drawing.Point(202, 87);
            this.locoFnBut20.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut20.Name = "locoFnBut20";
            this.locoFnBut20.SelectedlocoLocal = null;
            this.locoFnBut20.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut20.TabIndex = 38;
            this.locoFnBut20.Text = "F20";
            this.locoFnBut20.UseVisualStyleBackColor = true;
            // 
            // locoFnBut16
            // 
            this.locoFnBut16.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut16.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut16.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut16.FunctionName = "F19";
            this.locoFnBut16.Location = new System.Drawing.Point(152, 87);
            this.locoFnBut16.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut16.Name = "locoFnBut16";
            this.locoFnBut16.SelectedlocoLocal = null;
            this.locoFnBut16.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut16.TabIndex = 37;
            this.locoFnBut16.Text = "F19";
            this.locoFnBut16.UseVisualStyleBackColor = true;
            // 
            // locoFnBut19
            // 
            this.locoFnBut19.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut19.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut19.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut19.FunctionName = "F18";
            this.locoFnBut19.Location = new System.Drawing.Point(102, 87);
            this.locoFnBut19.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut19.Name = "locoFnBut19";
            this.locoFnBut19.SelectedlocoLocal = null;
            this.locoFnBut19.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut19.TabIndex = 36;
            this.locoFnBut19.Text = "F18";
            this.locoFnBut19.UseVisualStyleBackColor = true;
            // 
            // locoFnBut17
            // 
            this.locoFnBut17.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut17.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut17.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut17.FunctionName = "F17";
            this.locoFnBut17.Location = new System.Drawing.Point(52, 87);
            this.locoFnBut17.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut17.Name = "locoFnBut17";
            this.locoFnBut17.SelectedlocoLocal = null;
            this.locoFnBut17.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut17.TabIndex = 34;
            this.locoFnBut17.Text = "F17";
            this.locoFnBut17.UseVisualStyleBackColor = true;
            // 
            // locoFnBut18
            // 
            this.locoFnBut18.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut18.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut18.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut18.FunctionName = "F16";
            this.locoFnBut18.Location = new System.Drawing.Point(2, 87);
            this.locoFnBut18.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut18.Name = "locoFnBut18";
            this.locoFnBut18.SelectedlocoLocal = null;
            this.locoFnBut18.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut18.TabIndex = 33;
            this.locoFnBut18.Text = "F16";
            this.locoFnBut18.UseVisualStyleBackColor = true;
            // 
            // locoFnBut15
            // 
            this.locoFnBut15.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut15.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut15.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut15.FunctionName = "F15";
            this.locoFnBut15.Location = new System.Drawing.Point(202, 66);
            this.locoFnBut15.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut15.Name = "locoFnBut15";
            this.locoFnBut15.SelectedlocoLocal = null;
            this.locoFnBut15.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut15.TabIndex = 32;
            this.locoFnBut15.Text = "F15";
            this.locoFnBut15.UseVisualStyleBackColor = true;
            // 
            // locoFnBut14
            // 
            this.locoFnBut14.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut14.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut14.FunctionName = "F14";
            this.locoFnBut14.Location = new System.Drawing.Point(152, 66);
            this.locoFnBut14.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut14.Name = "locoFnBut14";
            this.locoFnBut14.SelectedlocoLocal = null;
            this.locoFnBut14.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut14.TabIndex = 31;
            this.locoFnBut14.Text = "F14";
            this.locoFnBut14.UseVisualStyleBackColor = true;
            // 
            // locoFnBut13
            // 
            this.locoFnBut13.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut13.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut13.FunctionName = "F13";
            this.locoFnBut13.Location = new System.Drawing.Point(102, 66);
            this.locoFnBut13.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut13.Name = "locoFnBut13";
            this.locoFnBut13.SelectedlocoLocal = null;
            this.locoFnBut13.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut13.TabIndex = 15;
            this.locoFnBut13.Text = "F13";
            this.locoFnBut13.UseVisualStyleBackColor = true;
            // 
            // locoFnBut12
            // 
            this.locoFnBut12.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut12.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut12.FunctionName = "F12";
            this.locoFnBut12.Location = new System.Drawing.Point(52, 66);
            this.locoFnBut12.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut12.Name = "locoFnBut12";
            this.locoFnBut12.SelectedlocoLocal = null;
            this.locoFnBut12.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut12.TabIndex = 14;
            this.locoFnBut12.Text = "F12";
            this.locoFnBut12.UseVisualStyleBackColor = true;
            // 
            // locoFnBut11
            // 
            this.locoFnBut11.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut11.FunctionName = "F11";
            this.locoFnBut11.Location = new System.Drawing.Point(2, 66);
            this.locoFnBut11.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut11.Name = "locoFnBut11";
            this.locoFnBut11.SelectedlocoLocal = null;
            this.locoFnBut11.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut11.TabIndex = 13;
            this.locoFnBut11.Text = "F11";
            this.locoFnBut11.UseVisualStyleBackColor = true;
            // 
            // locoFnBut10
            // 
            this.locoFnBut10.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut10.FunctionName = "F10";
            this.locoFnBut10.Location = new System.Drawing.Point(202, 45);
            this.locoFnBut10.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut10.Name = "locoFnBut10";
            this.locoFnBut10.SelectedlocoLocal = null;
            this.locoFnBut10.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut10.TabIndex = 12;
            this.locoFnBut10.Text = "F10";
            this.locoFnBut10.UseVisualStyleBackColor = true;
            // 
            // locoFnBut9
            // 
            this.locoFnBut9.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut9.FunctionName = "F9";
            this.locoFnBut9.Location = new System.Drawing.Point(152, 45);
            this.locoFnBut9.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut9.Name = "locoFnBut9";
            this.locoFnBut9.SelectedlocoLocal = null;
            this.locoFnBut9.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut9.TabIndex = 11;
            this.locoFnBut9.Text = "F9";
            this.locoFnBut9.UseVisualStyleBackColor = true;
            // 
            // locoFnBut8
            // 
            this.locoFnBut8.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut8.FunctionName = "F8";
            this.locoFnBut8.Location = new System.Drawing.Point(102, 45);
            this.locoFnBut8.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut8.Name = "locoFnBut8";
            this.locoFnBut8.SelectedlocoLocal = null;
            this.locoFnBut8.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut8.TabIndex = 10;
            this.locoFnBut8.Text = "F8";
            this.locoFnBut8.UseVisualStyleBackColor = true;
            // 
            // locoFnBut7
            // 
            this.locoFnBut7.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut7.FunctionName = "F7";
            this.locoFnBut7.Location = new System.Drawing.Point(52, 45);
            this.locoFnBut7.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut7.Name = "locoFnBut7";
            this.locoFnBut7.SelectedlocoLocal = null;
            this.locoFnBut7.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut7.TabIndex = 9;
            this.locoFnBut7.Text = "F7";
            this.locoFnBut7.UseVisualStyleBackColor = true;
            // 
            // locoFnBut6
            // 
            this.locoFnBut6.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut6.FunctionName = "F6";
            this.locoFnBut6.Location = new System.Drawing.Point(2, 45);
            this.locoFnBut6.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut6.Name = "locoFnBut6";
            this.locoFnBut6.SelectedlocoLocal = null;
            this.locoFnBut6.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut6.TabIndex = 8;
            this.locoFnBut6.Text = "F6";
            this.locoFnBut6.UseVisualStyleBackColor = true;
            // 
            // locoFnBut5
            // 
            this.locoFnBut5.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut5.FunctionName = "F5";
            this.locoFnBut5.Location = new System.Drawing.Point(202, 24);
            this.locoFnBut5.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut5.Name = "locoFnBut5";
            this.locoFnBut5.SelectedlocoLocal = null;
            this.locoFnBut5.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut5.TabIndex = 7;
            this.locoFnBut5.Text = "F5";
            this.locoFnBut5.UseVisualStyleBackColor = true;
            // 
            // locoFnBut4
            // 
            this.locoFnBut4.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut4.FunctionName = "F4";
            this.locoFnBut4.Location = new System.Drawing.Point(152, 24);
            this.locoFnBut4.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut4.Name = "locoFnBut4";
            this.locoFnBut4.SelectedlocoLocal = null;
            this.locoFnBut4.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut4.TabIndex = 6;
            this.locoFnBut4.Text = "F4";
            this.locoFnBut4.UseVisualStyleBackColor = true;
            // 
            // locoFnBut3
            // 
            this.locoFnBut3.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut3.FunctionName = "F3";
            this.locoFnBut3.Location = new System.Drawing.Point(102, 24);
            this.locoFnBut3.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut3.Name = "locoFnBut3";
            this.locoFnBut3.SelectedlocoLocal = null;
            this.locoFnBut3.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut3.TabIndex = 5;
            this.locoFnBut3.Text = "F3";
            this.locoFnBut3.UseVisualStyleBackColor = true;
            // 
            // locoFnBut2
            // 
            this.locoFnBut2.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut2.FunctionName = "F2";
            this.locoFnBut2.Location = new System.Drawing.Point(52, 24);
            this.locoFnBut2.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut2.Name = "locoFnBut2";
            this.locoFnBut2.SelectedlocoLocal = null;
            this.locoFnBut2.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut2.TabIndex = 4;
            this.locoFnBut2.Text = "F2";
            this.locoFnBut2.UseVisualStyleBackColor = true;
            // 
            // locoFnBut1
            // 
            this.locoFnBut1.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnBut1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnBut1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnBut1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnBut1.FunctionName = "F1";
            this.locoFnBut1.Location = new System.Drawing.Point(2, 24);
            this.locoFnBut1.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnBut1.Name = "locoFnBut1";
            this.locoFnBut1.SelectedlocoLocal = null;
            this.locoFnBut1.Size = new System.Drawing.Size(49, 20);
            this.locoFnBut1.TabIndex = 3;
            this.locoFnBut1.Text = "F1";
            this.locoFnBut1.UseVisualStyleBackColor = true;
            // 
            // locoFnButLights
            // 
            this.locoFnButLights.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnButLights.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnButLights.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnButLights.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnButLights.FunctionName = "LIGHTS";
            this.locoFnButLights.Location = new System.Drawing.Point(168, -1);
            this.locoFnButLights.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnButLights.Name = "locoFnButLights";
            this.locoFnButLights.SelectedlocoLocal = null;
            this.locoFnButLights.Size = new System.Drawing.Size(83, 24);
            this.locoFnButLights.TabIndex = 2;
            this.locoFnButLights.Text = "LIGHTS";
            this.locoFnButLights.UseVisualStyleBackColor = true;
            // 
            // locoFnButBell
            // 
            this.locoFnButBell.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnButBell.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnButBell.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnButBell.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnButBell.ForeColor = System.Drawing.Color.White;
            this.locoFnButBell.FunctionName = "BELL";
            this.locoFnButBell.Location = new System.Drawing.Point(83, -1);
            this.locoFnButBell.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnButBell.Name = "locoFnButBell";
            this.locoFnButBell.SelectedlocoLocal = null;
            this.locoFnButBell.Size = new System.Drawing.Size(85, 24);
            this.locoFnButBell.TabIndex = 1;
            this.locoFnButBell.Text = "BELL";
            this.locoFnButBell.UseVisualStyleBackColor = true;
            // 
            // locoFnButHorn
            // 
            this.locoFnButHorn.BackColor = System.Drawing.Color.SteelBlue;
            this.locoFnButHorn.Cursor = System.Windows.Forms.Cursors.Hand;
            this.locoFnButHorn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.locoFnButHorn.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.locoFnButHorn.ForeColor = System.Drawing.Color.White;
            this.locoFnButHorn.FunctionName = "HORN";
            this.locoFnButHorn.Location = new System.Drawing.Point(2, -1);
            this.locoFnButHorn.Margin = new System.Windows.Forms.Padding(2);
            this.locoFnButHorn.Name = "locoFnButHorn";
            this.locoFnButHorn.SelectedlocoLocal = null;
            this.locoFnButHorn.Size = new System.Drawing.Size(81, 24);
            this.locoFnButHorn.TabIndex = 0;
            this.locoFnButHorn.Text = "HORN";
            this.locoFnButHorn.UseVisualStyleBackColor = true;
            // 
            // FunctionButtonPanelA
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.locoFnBut29);
            this.Controls.Add(this.locoFnBut27);
            this.Controls.Add(this.locoFnBut26);
            this.Controls.Add(this.locoFnBut21);
            this.Controls.Add(this.locoFnBut22);
            this.Controls.Add(this.locoFnBut23);
            this.Controls.Add(this.locoFnBut24);
            this.Controls.Add(this.locoFnBut25);
            this.Controls.Add(this.locoFnBut20);
            this.Controls.Add(this.locoFnBut16);
            this.Controls.Add(this.locoFnBut19);
            this.Controls.Add(this.btnResetFns);
            this.Controls.Add(this.locoFnBut17);
            this.Controls.Add(this.locoFnBut18);
            this.Controls.Add(this.locoFnBut15);
            this.Controls.Add(this.locoFnBut14);
            this.Controls.Add(this.btn28128);
            this.Controls.Add(this.locoFnBut13);
            this.Controls.Add(this.locoFnBut12);
            this.Controls.Add(this.locoFnBut11);
            this.Controls.Add(this.locoFnBut10);
            this.Controls.Add(this.locoFnBut9);
            this.Controls.Add(this.locoFnBut8);
            this.Controls.Add(this.locoFnBut7);
            this.Controls.Add(this.locoFnBut6);
            this.Controls.Add(this.locoFnBut5);
            this.Controls.Add(this.locoFnBut4);
            this.Controls.Add(this.locoFnBut3);
            this.Controls.Add(this.locoFnBut2);
            this.Controls.Add(this.locoFnBut1);
            this.Controls.Add(this.locoFnButLights);
            this.Controls.Add(this.locoFnButBell);
            this.Controls.Add(this.locoFnButHorn);
            this.Name = "FunctionButtonPanelA";
            this.Size = new System.Drawing.Size(256, 159);
            this.ResumeLayout(false);

        }

        #endregion

        private LocoFnBut locoFnButHorn;
        private LocoFnBut locoFnButBell;
        private LocoFnBut locoFnButLights;
        private LocoFnBut locoFnBut1;
        private LocoFnBut locoFnBut2;
        private LocoFnBut locoFnBut3;
        private LocoFnBut locoFnBut4;
        private LocoFnBut locoFnBut5;
        private LocoFnBut locoFnBut6;
        private LocoFnBut locoFnBut7;
        private LocoFnBut locoFnBut8;
        private LocoFnBut locoFnBut9;
        private LocoFnBut locoFnBut10;
        private LocoFnBut locoFnBut11;
        private LocoFnBut locoFnBut12;
        private LocoFnBut locoFnBut13;
        private System.Windows.Forms.Button btn28128;
        private LocoFnBut locoFnBut14;
        private LocoFnBut locoFnBut15;
        private LocoFnBut locoFnBut17;
        private LocoFnBut locoFnBut18;
        private System.Windows.Forms.Button btnResetFns;
        private LocoFnBut locoFnBut16;
        private LocoFnBut locoFnBut19;
        private LocoFnBut locoFnBut20;
        private LocoFnBut locoFnBut21;
        private LocoFnBut locoFnBut22;
        private LocoFnBut locoFnBut23;
        private LocoFnBut locoFnBut24;
        private LocoFnBut locoFnBut25;
        private LocoFnBut locoFnBut26;
        private LocoFnBut locoFnBut27;
        private LocoFnBut locoFnBut29;
    }
}
