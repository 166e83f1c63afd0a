namespace zallelio.UI
{
    partial class HlektronikoArxeio
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle gridCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.advancedDataGridView1 = new ADGV.AdvancedDataGridView();
            this.nemesis_systemDataSet32 = new zallelio.Nemesis_systemDataSet32();
            this.tblinvoiceRepBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tbl_invoiceRepTableAdapter = new zallelio.Nemesis_systemDataSet32TableAdapters.tbl_invoiceRepTableAdapter();
            this.αριθμόςDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.αριθμόςΠαραστατικούDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.σειράDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.επωνυμίαΠελάτηDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.αΦΜDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.διεύθυνσηDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.τύποςΠαραστατικούDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.καθαρήΑξίαDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ποσόΦΠΑDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.σύνολοDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ποσότηταDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.σχόλιαΠαραστατικούDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.τρόποςΠληρωμήςDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.συνολικήΠοσότηταDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ώραDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedDataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nemesis_systemDataSet32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblinvoiceRepBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox9
            // 
            this.pictureBox9.Image = zallelio.Properties.Resources.synolo03;
            this.pictureBox9.Location = new System.Drawing.Point(23, 12);
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox9.Size = new System.Drawing.Size(150, 53);
            this.pictureBox9.TabIndex = 84;
            this.pictureBox9.TabStop = false;
            // 
            // advancedDataGridView1
            // 
            this.advancedDataGridView1.AllowUserToAddRows = false;
            this.advancedDataGridView1.AllowUserToDeleteRows = false;
            this.advancedDataGridView1.AutoGenerateColumns = false;
            this.advancedDataGridView1.AutoGenerateContextFilters = true;
            this.advancedDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.advancedDataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            this.advancedDataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.advancedDataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.αριθμόςDataGridViewTextBoxColumn,
            this.αριθμόςΠαραστατικούDataGridViewTextBoxColumn,
            this.σειράDataGridViewTextBoxColumn,
            this.επωνυμίαΠελάτηDataGridViewTextBoxColumn,
            this.αΦΜDataGridViewTextBoxColumn,
            this.διεύθυνσηDataGridViewTextBoxColumn,
            this.τύποςΠαραστατικούDataGridViewTextBoxColumn,
            this.καθαρήΑξίαDataGridViewTextBoxColumn,
            this.ποσόΦΠΑDataGridViewTextBoxColumn,
            this.σύνολοDataGridViewTextBoxColumn,
            this.ποσότηταDataGridViewTextBoxColumn,
            this.σχόλιαΠαραστατικούDataGridViewTextBoxColumn,
            this.τρόποςΠληρωμήςDataGridViewTextBoxColumn,
            this.συνολικήΠοσότηταDataGridViewTextBoxColumn,
            this.ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn,
            this.ώραDataGridViewTextBoxColumn,
            this.χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn});
            this.advancedDataGridView1.DataSource = this.tblinvoiceRepBindingSource;
            this.advancedDataGridView1.DateWithTime = false;
            gridCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            gridCellStyle.BackColor = System.Drawing.SystemColors.ControlLight;
            gridCellStyle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 161);
            gridCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            gridCellStyle.SelectionBackColor = System.Drawing.Color.SeaGreen;
            gridCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            gridCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.advancedDataGridView1.DefaultCellStyle = gridCellStyle;
            this.advancedDataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.advancedDataGridView1.Location = new System.Drawing.Point(3, 100);
            this.advancedDataGridView1.Name = "advancedDataGridView1";
            this.advancedDataGridView1.Size = new System.Drawing.Size(1022, 488);
            this.advancedDataGridView1.TabIndex = 110;
            this.advancedDataGridView1.TimeFilter = false;
            // 
            // nemesis_systemDataSet32
            // 
            this.nemesis_systemDataSet32.DataSetName = "Nemesis_systemDataSet32";
            this.nemesis_systemDataSet32.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblinvoiceRepBindingSource
            // 
            this.tblinvoiceRepBindingSource.DataMember = "tbl_invoiceRep";
            this.tblinvoiceRepBindingSource.DataSource = this.nemesis_systemDataSet32;
            // 
            // tbl_invoiceRepTableAdapter
            // 
            this.tbl_invoiceRepTableAdapter.ClearBeforeFill = true;
            // 
            // αριθμόςDataGridViewTextBoxColumn
            // 
            this.αριθμόςDataGridViewTextBoxColumn.DataPropertyName = "Αριθμός";
            this.αριθμόςDataGridViewTextBoxColumn.HeaderText = "Αριθμός";
            this.αριθμόςDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.αριθμόςDataGridViewTextBoxColumn.Name = "αριθμόςDataGridViewTextBoxColumn";
            this.αριθμόςDataGridViewTextBoxColumn.ReadOnly = true;
            this.αριθμόςDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // αριθμόςΠαραστατικούDataGridViewTextBoxColumn
            // 
            this.αριθμόςΠαραστατικούDataGridViewTextBoxColumn.DataPropertyName = "Αριθμός_Παραστατικού";
            this.αριθμόςΠαραστατικούDataGridViewTextBoxColumn.HeaderText = "Αριθμός_Παραστατικού";
            this.αριθμόςΠαραστατικούDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.αριθμόςΠαραστατικούDataGridViewTextBoxColumn.Name = "αριθμόςΠαραστατικούDataGridViewTextBoxColumn";
            this.αριθμόςΠαραστατικούDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // σειράDataGridViewTextBoxColumn
            // 
            this.σειράDataGridViewTextBoxColumn.DataPropertyName = "Σειρά";
            this.σειράDataGridViewTextBoxColumn.HeaderText = "Σειρά";
            this.σειράDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.σειράDataGridViewTextBoxColumn.Name = "σειράDataGridViewTextBoxColumn";
            this.σειράDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // επωνυμίαΠελάτηDataGridViewTextBoxColumn
            // 
            this.επωνυμίαΠελάτηDataGridViewTextBoxColumn.DataPropertyName = "Επωνυμία_Πελάτη";
            this.επωνυμίαΠελάτηDataGridViewTextBoxColumn.HeaderText = "Επωνυμία_Πελάτη";
            this.επωνυμίαΠελάτηDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.επωνυμίαΠελάτηDataGridViewTextBoxColumn.Name = "επωνυμίαΠελάτηDataGridViewTextBoxColumn";
            this.επωνυμίαΠελάτηDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // αΦΜDataGridViewTextBoxColumn
            // 
            this.αΦΜDataGridViewTextBoxColumn.DataPropertyName = "ΑΦΜ";
            this.αΦΜDataGridViewTextBoxColumn.HeaderText = "ΑΦΜ";
            this.αΦΜDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.αΦΜDataGridViewTextBoxColumn.Name = "αΦΜDataGridViewTextBoxColumn";
            this.αΦΜDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // διεύθυνσηDataGridViewTextBoxColumn
            // 
            this.διεύθυνσηDataGridViewTextBoxColumn.DataPropertyName = "Διεύθυνση";
            this.διεύθυνσηDataGridViewTextBoxColumn.HeaderText = "Διεύθυνση";
            this.διεύθυνσηDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.διεύθυνσηDataGridViewTextBoxColumn.Name = "διεύθυνσηDataGridViewTextBoxColumn";
            this.διεύθυνσηDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // τύποςΠαραστατικούDataGridViewTextBoxColumn
            // 
            this.τύποςΠαραστατικούDataGridViewTextBoxColumn.DataPropertyName = "Τύπος_Παραστατικού";
            this.τύποςΠαραστατικούDataGridViewTextBoxColumn.HeaderText = "Τύπος_Παραστατικού";
            this.τύποςΠαραστατικούDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.τύποςΠαραστατικούDataGridViewTextBoxColumn.Name = "τύποςΠαραστατικούDataGridViewTextBoxColumn";
            this.τύποςΠαραστατικούDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // καθαρήΑξίαDataGridViewTextBoxColumn
            // 
            this.καθαρήΑξίαDataGridViewTextBoxColumn.DataPropertyName = "Καθαρή_Αξία";
            this.καθαρήΑξίαDataGridViewTextBoxColumn.HeaderText = "Καθαρή_Αξία";
            this.καθαρήΑξίαDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.καθαρήΑξίαDataGridViewTextBoxColumn.Name = "καθαρήΑξίαDataGridViewTextBoxColumn";
            this.καθαρήΑξίαDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ποσόΦΠΑDataGridViewTextBoxColumn
            // 
            this.ποσόΦΠΑDataGridViewTextBoxColumn.DataPropertyName = "Ποσό_ΦΠΑ";
            this.ποσόΦΠΑDataGridViewTextBoxColumn.HeaderText = "Ποσό_ΦΠΑ";
            this.ποσόΦΠΑDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.ποσόΦΠΑDataGridViewTextBoxColumn.Name = "ποσόΦΠΑDataGridViewTextBoxColumn";
            this.ποσόΦΠΑDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // σύνολοDataGridViewTextBoxColumn
            // 
            this.σύνολοDataGridViewTextBoxColumn.DataPropertyName = "Σύνολο";
            this.σύνολοDataGridViewTextBoxColumn.HeaderText = "Σύνολο";
            this.σύνολοDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.σύνολοDataGridViewTextBoxColumn.Name = "σύνολοDataGridViewTextBoxColumn";
            this.σύνολοDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ποσότηταDataGridViewTextBoxColumn
            // 
            this.ποσότηταDataGridViewTextBoxColumn.DataPropertyName = "Ποσότητα";
            this.ποσότηταDataGridViewTextBoxColumn.HeaderText = "Ποσότητα";
            this.ποσότηταDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.ποσότηταDataGridViewTextBoxColumn.Name = "ποσότηταDataGridViewTextBoxColumn";
            this.ποσότηταDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // σχόλιαΠαραστατικούDataGridViewTextBoxColumn
            // 
            this.σχόλιαΠαραστατικούDataGridViewTextBoxColumn.DataPropertyName = "Σχόλια_Παραστατικού";
            this.σχόλιαΠαραστατικούDataGridViewTextBoxColumn.HeaderText = "Σχόλια_Παραστατικού";
            this.σχόλιαΠαραστατικούDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.σχόλιαΠαραστατικούDataGridViewTextBoxColumn.Name = "σχόλιαΠαραστατικούDataGridViewTextBoxColumn";
            this.σχόλιαΠαραστατικούDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // τρόποςΠληρωμήςDataGridViewTextBoxColumn
            // 
            this.τρόποςΠληρωμήςDataGridViewTextBoxColumn.DataPropertyName = "Τρόπος_Πληρωμής";
            this.τρόποςΠληρωμήςDataGridViewTextBoxColumn.HeaderText = "Τρόπος_Πληρωμής";
            this.τρόποςΠληρωμήςDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.τρόποςΠληρωμήςDataGridViewTextBoxColumn.Name = "τρόποςΠληρωμήςDataGridViewTextBoxColumn";
            this.τρόποςΠληρωμήςDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // συνολικήΠοσότηταDataGridViewTextBoxColumn
            // 
            this.συνολικήΠοσότηταDataGridViewTextBoxColumn.DataPropertyName = "Συνολική_Ποσότητα";
            this.συνολικήΠοσότηταDataGridViewTextBoxColumn.HeaderText = "Συνολική_Ποσότητα";
            this.συνολικήΠοσότηταDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.συνολικήΠοσότηταDataGridViewTextBoxColumn.Name = "συνολικήΠοσότηταDataGridViewTextBoxColumn";
            this.συνολικήΠοσότηταDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn
            // 
            this.ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn.DataPropertyName = "Ημερομηνία_Συναλλαγής";
            this.ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn.HeaderText = "Ημερομηνία_Συναλλαγής";
            this.ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn.Name = "ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn";
            this.ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // ώραDataGridViewTextBoxColumn
            // 
            this.ώραDataGridViewTextBoxColumn.DataPropertyName = "Ώρα";
            this.ώραDataGridViewTextBoxColumn.HeaderText = "Ώρα";
            this.ώραDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.ώραDataGridViewTextBoxColumn.Name = "ώραDataGridViewTextBoxColumn";
            this.ώραDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn
            // 
            this.χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn.DataPropertyName = "ΧΕΙΡΙΣΤΗΣ";
            this.χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn.HeaderText = "ΧΕΙΡΙΣΤΗΣ";
            this.χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn.MinimumWidth = 22;
            this.χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn.Name = "χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn";
            this.χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // HlektronikoArxeio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1028, 688);
            this.Controls.Add(this.advancedDataGridView1);
            this.Controls.Add(this.pictureBox9);
            this.Name = "HlektronikoArxeio";
            this.Text = "Ηλεκτρονικό Αρχείο";
            this.Load += new System.EventHandler(this.HlektronikoArxeio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advancedDataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nemesis_systemDataSet32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblinvoiceRepBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.PictureBox pictureBox9;
        private ADGV.AdvancedDataGridView advancedDataGridView1;
        private zallelio.Nemesis_systemDataSet32 nemesis_systemDataSet32;
        private System.Windows.Forms.BindingSource tblinvoiceRepBindingSource;
        private zallelio.Nemesis_systemDataSet32TableAdapters.tbl_invoiceRepTableAdapter tbl_invoiceRepTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn αριθμόςDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn αριθμόςΠαραστατικούDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn σειράDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn επωνυμίαΠελάτηDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn αΦΜDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn διεύθυνσηDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn τύποςΠαραστατικούDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn καθαρήΑξίαDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ποσόΦΠΑDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn σύνολοDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ποσότηταDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn σχόλιαΠαραστατικούDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn τρόποςΠληρωμήςDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn συνολικήΠοσότηταDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ημερομηνίαΣυναλλαγήςDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ώραDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn χΕΙΡΙΣΤΗΣDataGridViewTextBoxColumn;
    }
}
