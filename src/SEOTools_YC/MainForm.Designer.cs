namespace SEOTools_YC
{
    partial class MainForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tb_article = new System.Windows.Forms.TextBox();
            this.btn_check = new System.Windows.Forms.Button();
            this.btn_set = new System.Windows.Forms.Button();
            this.lb_result = new System.Windows.Forms.Label();
            this.lv_result = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.wb_preview = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // tb_article
            // 
            this.tb_article.Location = new System.Drawing.Point(12, 12);
            this.tb_article.Multiline = true;
            this.tb_article.Name = "tb_article";
            this.tb_article.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_article.Size = new System.Drawing.Size(480, 200);
            this.tb_article.TabIndex = 0;
            // 
            // btn_check
            // 
            this.btn_check.Location = new System.Drawing.Point(12, 220);
            this.btn_check.Name = "btn_check";
            this.btn_check.Size = new System.Drawing.Size(75, 23);
            this.btn_check.TabIndex = 1;
            this.btn_check.Text = "检  测";
            this.btn_check.UseVisualStyleBackColor = true;
            this.btn_check.Click += new System.EventHandler(this.btn_check_Click);
            // 
            // btn_set
            // 
            this.btn_set.Location = new System.Drawing.Point(93, 220);
            this.btn_set.Name = "btn_set";
            this.btn_set.Size = new System.Drawing.Size(75, 23);
            this.btn_set.TabIndex = 2;
            this.btn_set.Text = "参数设置";
            this.btn_set.UseVisualStyleBackColor = true;
            this.btn_set.Click += new System.EventHandler(this.btn_set_Click);
            // 
            // lb_result
            // 
            this.lb_result.AutoSize = true;
            this.lb_result.ForeColor = System.Drawing.Color.Red;
            this.lb_result.Location = new System.Drawing.Point(180, 225);
            this.lb_result.Name = "lb_result";
            this.lb_result.Size = new System.Drawing.Size(0, 12);
            this.lb_result.TabIndex = 3;
            // 
            // lv_result
            // 
            this.lv_result.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lv_result.FullRowSelect = true;
            this.lv_result.Location = new System.Drawing.Point(12, 250);
            this.lv_result.MultiSelect = false;
            this.lv_result.Name = "lv_result";
            this.lv_result.Size = new System.Drawing.Size(480, 300);
            this.lv_result.TabIndex = 4;
            this.lv_result.UseCompatibleStateImageBehavior = false;
            this.lv_result.View = System.Windows.Forms.View.Details;
            this.lv_result.DoubleClick += new System.EventHandler(this.lv_result_DoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "文本段落";
            this.columnHeader1.Width = 220;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "飘红数";
            this.columnHeader2.Width = 60;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "高亮模式";
            this.columnHeader3.Width = 60;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "高亮个数";
            this.columnHeader4.Width = 60;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "搜索统计";
            this.columnHeader5.Width = 60;
            // 
            // wb_preview
            // 
            this.wb_preview.Location = new System.Drawing.Point(500, 12);
            this.wb_preview.Name = "wb_preview";
            this.wb_preview.Size = new System.Drawing.Size(480, 538);
            this.wb_preview.TabIndex = 5;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(992, 562);
            this.Controls.Add(this.wb_preview);
            this.Controls.Add(this.lv_result);
            this.Controls.Add(this.lb_result);
            this.Controls.Add(this.btn_set);
            this.Controls.Add(this.btn_check);
            this.Controls.Add(this.tb_article);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_article;
        private System.Windows.Forms.Button btn_check;
        private System.Windows.Forms.Button btn_set;
        private System.Windows.Forms.Label lb_result;
        private System.Windows.Forms.ListView lv_result;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.WebBrowser wb_preview;
    }
}
