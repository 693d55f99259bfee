using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using PluginInterface;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuaraTo
{
	public partial class PMain : FormPlugin
	{
		/// <summary>
		/// Creates every control on the screen, stacks the four docked regions and wires all event
		/// handlers. Every field it assigns is created here, so other members can use those fields
		/// only after this method has run.
		/// </summary>
		private void InitializeComponent()
		{
			// Non-visual components are created with tc, so the context menu and the timer belong
			// to the form's component set rather than to a parent control.
			this.tc = new System.ComponentModel.Container();
			// Reads resources embedded for PMain. Its only use here is wc's button image.
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(PMain));
			// One empty appearance object, passed only to wc's glyph button.
			SerializableAppearanceObject serializableAppearanceObject = new SerializableAppearanceObject();
			this.td = new LabelControl();
			this.te = new TextEdit();
			this.tf = new LabelControl();
			this.tg = new TextEdit();
			this.th = new LabelControl();
			this.ti = new TextEdit();
			this.tj = new LabelControl();
			this.tk = new TextEdit();
			this.tl = new LabelControl();
			this.tm = new TextEdit();
			this.tn = new LabelControl();
			this.to = new LabelControl();
			this.tp = new TextEdit();
			this.tq = new LabelControl();
			this.tr = new TextEdit();
			this.ts = new Panel();
			this.ws = new SimpleButton();
			this.vh = new SimpleButton();
			this.vf = new LabelControl();
			this.vg = new TextEdit();
			this.ve = new SimpleButton();
			this.um = new LabelControl();
			this.un = new TextEdit();
			this.ul = new MemoEdit();
			this.uh = new TextEdit();
			this.ui = new LabelControl();
			this.uj = new TextEdit();
			this.uk = new LabelControl();
			this.uf = new SimpleButton();
			this.ud = new TextEdit();
			this.ue = new LabelControl();
			this.tu = new LabelControl();
			this.tv = new TextEdit();
			this.ty = new ContextMenuStrip(this.tc);
			this.tz = new ToolStripMenuItem();
			this.ua = new ToolStripMenuItem();
			this.ub = new ToolStripMenuItem();
			this.uc = new ToolStripMenuItem();
			this.tt = new Panel();
			this.wq = new TextEdit();
			this.wo = new TextEdit();
			this.wp = new LookUpEdit();
			this.vi = new SimpleButton();
			this.ur = new LabelControl();
			this.uq = new SimpleButton();
			this.up = new SimpleButton();
			this.uo = new SimpleButton();
			this.ug = new SimpleButton();
			this.tw = new SimpleButton();
			this.tx = new SimpleButton();
			this.us = new GridControl();
			this.ut = new GridView();
			this.uu = new GridColumn();
			this.uv = new GridColumn();
			this.uw = new GridColumn();
			this.ux = new GridColumn();
			this.uy = new GridColumn();
			this.uz = new GridColumn();
			this.va = new GridColumn();
			this.vb = new Panel();
			this.vc = new Panel();
			this.vd = new LabelControl();
			this.vj = new GridControl();
			this.vk = new BandedGridView();
			this.vl = new GridBand();
			this.vm = new BandedGridColumn();
			this.vn = new BandedGridColumn();
			this.vo = new BandedGridColumn();
			this.vp = new RepositoryItemLookUpEdit();
			this.vq = new BandedGridColumn();
			this.vr = new RepositoryItemCalcEdit();
			this.vs = new GridBand();
			this.vt = new BandedGridColumn();
			this.vu = new RepositoryItemTextEdit();
			this.vv = new BandedGridColumn();
			this.vw = new RepositoryItemLookUpEdit();
			this.vx = new BandedGridColumn();
			this.vy = new RepositoryItemCalcEdit();
			this.vz = new BandedGridColumn();
			this.wa = new RepositoryItemCalcEdit();
			this.wb = new BandedGridColumn();
			this.wc = new RepositoryItemCalcEdit();
			this.wd = new BandedGridColumn();
			this.we = new GridBand();
			this.wf = new BandedGridColumn();
			this.wg = new BandedGridColumn();
			this.wh = new BandedGridColumn();
			this.wi = new GridBand();
			this.wj = new BandedGridColumn();
			this.wk = new BandedGridColumn();
			this.wl = new BandedGridColumn();
			this.wm = new GridBand();
			this.wn = new BandedGridColumn();
			this.wr = new System.Windows.Forms.Timer(this.tc);
			((System.ComponentModel.ISupportInitialize)(this.te.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ti.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tk.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tr.Properties)).BeginInit();
			this.ts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.un.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ul.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uh.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uj.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ud.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tv.Properties)).BeginInit();
			this.ty.SuspendLayout();
			this.tt.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.wq.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.us)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ut)).BeginInit();
			this.vb.SuspendLayout();
			this.vc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vj)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vw)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.vy)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wc)).BeginInit();
			// From here down to the matching EndInit and ResumeLayout calls, this method only
			// assigns settings. Each BeginInit or SuspendLayout above needs its pair at the end.
			// An editor or grid added later must join both lists, or it will process its settings
			// one at a time during setup.
			base.SuspendLayout();
			this.td.Location = new System.Drawing.Point(634, 59);
			this.td.Name = "labelControl4";
			this.td.Size = new System.Drawing.Size(88, 13);
			this.td.TabIndex = 4;
			this.td.Text = "ТТД:";
			this.te.Location = new System.Drawing.Point(728, 56);
			this.te.Name = "CrnNoFrom";
			this.te.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.te.Properties.Appearance.Options.UseBackColor = true;
			this.te.Properties.BorderStyle = BorderStyles.Simple;
			// The boxes in ts with ReadOnly set are display-only. Of the editors in ts, only tv,
			// un and vg accept typing.
			this.te.Properties.ReadOnly = true;
			this.te.Size = new System.Drawing.Size(146, 20);
			this.te.TabIndex = 5;
			this.tf.Location = new System.Drawing.Point(377, 37);
			this.tf.Name = "labelControl6";
			this.tf.Size = new System.Drawing.Size(49, 13);
			this.tf.TabIndex = 7;
			this.tf.Text = "Баримт №:";
			this.tg.Location = new System.Drawing.Point(432, 34);
			this.tg.Name = "DateFrom";
			this.tg.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
			this.tg.Properties.Appearance.Options.UseBackColor = true;
			this.tg.Properties.BorderStyle = BorderStyles.Simple;
			this.tg.Properties.ReadOnly = true;
			this.tg.Size = new System.Drawing.Size(146, 20);
			this.tg.TabIndex = 6;
			this.th.Location = new System.Drawing.Point(128, 59);
			this.th.Name = "labelControl2";
			this.th.Size = new System.Drawing.Size(35, 13);
			this.th.TabIndex = 8;
			this.th.Text = "ТТД:";
			this.ti.Location = new System.Drawing.Point(728, 78);
			this.ti.Name = "RegNoTo";
			this.ti.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.ti.Properties.Appearance.Options.UseBackColor = true;
			this.ti.Properties.BorderStyle = BorderStyles.Simple;
			this.ti.Properties.ReadOnly = true;
			this.ti.Size = new System.Drawing.Size(146, 20);
			this.ti.TabIndex = 11;
			this.tj.Location = new System.Drawing.Point(625, 81);
			this.tj.Name = "labelControl1";
			this.tj.Size = new System.Drawing.Size(97, 13);
			this.tj.TabIndex = 10;
			this.tj.Text = "Материалын код:";
			this.tk.Location = new System.Drawing.Point(728, 100);
			this.tk.Name = "CrnNoTo";
			this.tk.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.tk.Properties.Appearance.Options.UseBackColor = true;
			this.tk.Properties.BorderStyle = BorderStyles.Simple;
			this.tk.Properties.ReadOnly = true;
			this.tk.Size = new System.Drawing.Size(146, 20);
			this.tk.TabIndex = 13;
			this.tl.Location = new System.Drawing.Point(639, 103);
			this.tl.Name = "labelControl8";
			this.tl.Size = new System.Drawing.Size(83, 13);
			this.tl.TabIndex = 12;
			this.tl.Text = "Дотоод гүйл. №:";
			this.tm.Location = new System.Drawing.Point(169, 122);
			this.tm.Name = "TaxpayerNo2";
			this.tm.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.tm.Properties.Appearance.Options.UseBackColor = true;
			this.tm.Properties.BorderStyle = BorderStyles.Simple;
			this.tm.Properties.ReadOnly = true;
			this.tm.Size = new System.Drawing.Size(409, 20);
			this.tm.TabIndex = 15;
			this.tn.Location = new System.Drawing.Point(77, 125);
			this.tn.Name = "labelControl9";
			this.tn.Size = new System.Drawing.Size(86, 13);
			this.tn.TabIndex = 14;
			this.tn.Text = "Татвар төлөгчид:";
			this.to.Location = new System.Drawing.Point(647, 125);
			this.to.Name = "labelControl7";
			this.to.Size = new System.Drawing.Size(75, 13);
			this.to.TabIndex = 16;
			this.to.Text = "Байгууллага:";
			this.tp.Location = new System.Drawing.Point(728, 122);
			this.tp.Name = "RegNoFrom";
			this.tp.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.tp.Properties.Appearance.Options.UseBackColor = true;
			this.tp.Properties.BorderStyle = BorderStyles.Simple;
			this.tp.Properties.ReadOnly = true;
			this.tp.Size = new System.Drawing.Size(146, 20);
			this.tp.TabIndex = 17;
			this.tq.Location = new System.Drawing.Point(83, 103);
			this.tq.Name = "labelControl3";
			this.tq.Size = new System.Drawing.Size(80, 13);
			this.tq.TabIndex = 18;
			this.tq.Text = "Аймаг хороо №:";
			this.tr.Location = new System.Drawing.Point(169, 100);
			this.tr.Name = "CityName2";
			this.tr.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.tr.Properties.Appearance.Options.UseBackColor = true;
			this.tr.Properties.BorderStyle = BorderStyles.Simple;
			this.tr.Properties.ReadOnly = true;
			this.tr.Size = new System.Drawing.Size(409, 20);
			this.tr.TabIndex = 19;
			this.ts.BackColor = System.Drawing.Color.White;
			this.ts.Controls.Add(this.ws);
			this.ts.Controls.Add(this.vh);
			this.ts.Controls.Add(this.vf);
			this.ts.Controls.Add(this.vg);
			this.ts.Controls.Add(this.ve);
			this.ts.Controls.Add(this.um);
			this.ts.Controls.Add(this.un);
			this.ts.Controls.Add(this.ul);
			this.ts.Controls.Add(this.uh);
			this.ts.Controls.Add(this.ui);
			this.ts.Controls.Add(this.uj);
			this.ts.Controls.Add(this.uk);
			this.ts.Controls.Add(this.uf);
			this.ts.Controls.Add(this.ud);
			this.ts.Controls.Add(this.ue);
			this.ts.Controls.Add(this.tu);
			this.ts.Controls.Add(this.tv);
			this.ts.Controls.Add(this.tr);
			this.ts.Controls.Add(this.tq);
			this.ts.Controls.Add(this.tp);
			this.ts.Controls.Add(this.td);
			this.ts.Controls.Add(this.to);
			this.ts.Controls.Add(this.te);
			this.ts.Controls.Add(this.tm);
			this.ts.Controls.Add(this.tg);
			this.ts.Controls.Add(this.tn);
			this.ts.Controls.Add(this.tf);
			this.ts.Controls.Add(this.tk);
			this.ts.Controls.Add(this.th);
			this.ts.Controls.Add(this.tl);
			this.ts.Controls.Add(this.ti);
			this.ts.Controls.Add(this.tj);
			this.ts.Dock = System.Windows.Forms.DockStyle.Top;
			this.ts.Location = new System.Drawing.Point(0, 0);
			this.ts.Name = "panel1";
			// 146 high, which covers the lowest row of fields: tm and tp at y=122, 20 tall, end at
			// 142.
			this.ts.Size = new System.Drawing.Size(945, 146);
			this.ts.TabIndex = 21;
			this.ws.ButtonStyle = BorderStyles.Flat;
			this.ws.Location = new System.Drawing.Point(908, 120);
			this.ws.Name = "simpleButton5";
			this.ws.Size = new System.Drawing.Size(25, 23);
			this.ws.TabIndex = 63;
			this.ws.Text = "...";
			this.ws.Click += new System.EventHandler(BtnSavedReceipt_Click);
			this.vh.ButtonStyle = BorderStyles.Flat;
			this.vh.Location = new System.Drawing.Point(916, 32);
			this.vh.Name = "simpleButton4";
			this.vh.Size = new System.Drawing.Size(25, 23);
			this.vh.TabIndex = 62;
			this.vh.Text = "...";
			this.vh.ToolTip = "Эхлэсэн огноог засварлах боломжтой.";
			this.vh.Click += new System.EventHandler(BtnInsuredList_Click);
			this.vf.Location = new System.Drawing.Point(840, 15);
			this.vf.Name = "labelControl5";
			this.vf.Size = new System.Drawing.Size(61, 13);
			this.vf.TabIndex = 61;
			this.vf.Text = "Тухайн өдөр:";
			this.vg.EditValue = "";
			this.vg.Location = new System.Drawing.Point(839, 34);
			this.vg.Name = "txtDateSelected";
			this.vg.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.vg.Properties.Appearance.Options.UseFont = true;
			this.vg.Properties.BorderStyle = BorderStyles.Simple;
			this.vg.Properties.NullText = "Эндээс сонгоно уу...";
			this.vg.Size = new System.Drawing.Size(75, 20);
			this.vg.TabIndex = 60;
			this.ve.ButtonStyle = BorderStyles.Flat;
			this.ve.Location = new System.Drawing.Point(880, 120);
			this.ve.Name = "btnOpenRelationOrg";
			this.ve.Size = new System.Drawing.Size(25, 23);
			this.ve.TabIndex = 58;
			this.ve.Text = "...";
			this.ve.ToolTip = "ААН-т хандах";
			this.ve.Click += new System.EventHandler(BtnExportJson_Click);
			this.um.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.um.Appearance.ForeColor = System.Drawing.Color.Black;
			this.um.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.um.Location = new System.Drawing.Point(57, 37);
			this.um.Margin = new System.Windows.Forms.Padding(0);
			this.um.Name = "labelControl35";
			this.um.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.um.Size = new System.Drawing.Size(106, 13);
			this.um.TabIndex = 57;
			this.um.Text = "Баримт хэвлэгдсэн:";
			this.un.EditValue = "";
			this.un.Location = new System.Drawing.Point(169, 34);
			this.un.Name = "ReceiptId";
			this.un.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.un.Properties.Appearance.Options.UseFont = true;
			this.un.Properties.BorderStyle = BorderStyles.Simple;
			this.un.Properties.NullText = "Эндээс сонгоно уу...";
			this.un.Size = new System.Drawing.Size(130, 20);
			this.un.TabIndex = 1;
			this.ul.Location = new System.Drawing.Point(169, 56);
			this.ul.Name = "DateKm";
			this.ul.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.ul.Properties.Appearance.Options.UseBackColor = true;
			this.ul.Properties.BorderStyle = BorderStyles.Simple;
			this.ul.Properties.ReadOnly = true;
			this.ul.Size = new System.Drawing.Size(409, 42);
			this.ul.TabIndex = 55;
			this.uh.Location = new System.Drawing.Point(728, 12);
			this.uh.Name = "RetRctNo";
			this.uh.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.uh.Properties.Appearance.Options.UseBackColor = true;
			this.uh.Properties.BorderStyle = BorderStyles.Simple;
			this.uh.Properties.ReadOnly = true;
			this.uh.Size = new System.Drawing.Size(109, 20);
			this.uh.TabIndex = 51;
			this.ui.Location = new System.Drawing.Point(605, 15);
			this.ui.Name = "labelControl12";
			this.ui.Size = new System.Drawing.Size(117, 13);
			this.ui.TabIndex = 52;
			this.ui.Text = "Буцаах баримтын №:";
			this.uj.Location = new System.Drawing.Point(728, 34);
			this.uj.Name = "RetRctCount";
			this.uj.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.uj.Properties.Appearance.Options.UseBackColor = true;
			this.uj.Properties.BorderStyle = BorderStyles.Simple;
			this.uj.Properties.ReadOnly = true;
			this.uj.Size = new System.Drawing.Size(109, 20);
			this.uj.TabIndex = 49;
			this.uk.Location = new System.Drawing.Point(611, 37);
			this.uk.Name = "labelControl13";
			this.uk.Size = new System.Drawing.Size(111, 13);
			this.uk.TabIndex = 50;
			this.uk.Text = "Баримтын дугаар дүн:";
			this.uf.Location = new System.Drawing.Point(301, 12);
			this.uf.Name = "simpleButton3";
			this.uf.Size = new System.Drawing.Size(60, 42);
			this.uf.TabIndex = 42;
			this.uf.Text = "Унших";
			this.uf.Click += new System.EventHandler(LoadReceiptButton_Click);
			this.ud.Location = new System.Drawing.Point(432, 12);
			this.ud.Name = "DateTo";
			this.ud.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(245, 245, 247);
			this.ud.Properties.Appearance.Options.UseBackColor = true;
			this.ud.Properties.BorderStyle = BorderStyles.Simple;
			this.ud.Properties.ReadOnly = true;
			this.ud.Size = new System.Drawing.Size(146, 20);
			this.ud.TabIndex = 40;
			this.ue.Location = new System.Drawing.Point(389, 15);
			this.ue.Name = "labelControl11";
			this.ue.Size = new System.Drawing.Size(37, 13);
			this.ue.TabIndex = 41;
			this.ue.Text = "Огноо:";
			this.tu.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tu.Appearance.ForeColor = System.Drawing.Color.Black;
			this.tu.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.tu.Location = new System.Drawing.Point(50, 15);
			this.tu.Margin = new System.Windows.Forms.Padding(0);
			this.tu.Name = "labelControl31";
			this.tu.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.tu.Size = new System.Drawing.Size(113, 13);
			this.tu.TabIndex = 39;
			this.tu.Text = "Нэгтгэх банкны код:";
			this.tv.EditValue = "";
			this.tv.Location = new System.Drawing.Point(169, 12);
			this.tv.Name = "BankCode";
			this.tv.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.tv.Properties.Appearance.Options.UseFont = true;
			this.tv.Properties.BorderStyle = BorderStyles.Simple;
			this.tv.Properties.NullText = "Эндээс сонгоно уу...";
			this.tv.Size = new System.Drawing.Size(130, 20);
			// Inside ts, tv and un have TabIndex 0 and 1. ts has the lowest TabIndex of the four
			// panels (21, against 22, 24 and 25), so focus starts at tv and moves on to un.
			this.tv.TabIndex = 0;
			// F2, F10, F4 and F5 are assigned as shortcuts to the four items. The menu is attached
			// to the form through ContextMenuStrip further down.
			this.ty.Items.AddRange(new ToolStripItem[]
			{
				this.tz,
				this.ua,
				this.ub,
				this.uc
			});
			this.ty.Name = "ContextMenu";
			this.ty.Size = new System.Drawing.Size(259, 92);
			this.tz.Name = "menuAdd";
			this.tz.ShortcutKeys = System.Windows.Forms.Keys.F2;
			this.tz.Size = new System.Drawing.Size(258, 22);
			this.tz.Text = "Мөр нэмэх (F2)";
			this.tz.Click += new System.EventHandler(menuAdd_Click);
			this.ua.Name = "menuRemove";
			this.ua.ShortcutKeys = System.Windows.Forms.Keys.F10;
			this.ua.Size = new System.Drawing.Size(258, 22);
			this.ua.Text = "Мөр устгах (F10)";
			this.ua.Click += new System.EventHandler(menuRemove_Click);
			this.ub.Name = "menuEditPrice";
			this.ub.ShortcutKeys = System.Windows.Forms.Keys.F4;
			this.ub.Size = new System.Drawing.Size(258, 22);
			this.ub.Text = "Нэгж үнэ засах (F4)";
			this.ub.Click += new System.EventHandler(menuEditPrice_Click);
			this.uc.Name = "ToolStripMenuItem8";
			this.uc.ShortcutKeys = System.Windows.Forms.Keys.F5;
			this.uc.Size = new System.Drawing.Size(258, 22);
			this.uc.Text = "Мэдээлэл үзэх (F5)";
			this.uc.Click += new System.EventHandler(menuViewInfo_Click);
			this.tt.BackColor = System.Drawing.Color.White;
			this.tt.Controls.Add(this.wq);
			this.tt.Controls.Add(this.wo);
			this.tt.Controls.Add(this.wp);
			this.tt.Controls.Add(this.vi);
			this.tt.Controls.Add(this.ur);
			this.tt.Controls.Add(this.uq);
			this.tt.Controls.Add(this.up);
			this.tt.Controls.Add(this.uo);
			this.tt.Controls.Add(this.ug);
			this.tt.Controls.Add(this.tw);
			this.tt.Controls.Add(this.tx);
			// With Fill, docking overrides the height set below. tt gets whatever the Top panels
			// leave, 85 at the designed client size.
			this.tt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tt.Location = new System.Drawing.Point(0, 409);
			this.tt.Name = "panel2";
			this.tt.Size = new System.Drawing.Size(945, 85);
			this.tt.TabIndex = 22;
			this.wq.Location = new System.Drawing.Point(604, 55);
			this.wq.Name = "NewCrn";
			this.wq.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.wq.Properties.Appearance.Options.UseBackColor = true;
			this.wq.Properties.BorderStyle = BorderStyles.Simple;
			this.wq.Properties.NullValuePrompt = "Байгууллагын регистр";
			// With this set, the grey prompt shows for an empty string as well as for null.
			this.wq.Properties.NullValuePromptShowForEmptyValue = true;
			this.wq.Size = new System.Drawing.Size(142, 20);
			this.wq.TabIndex = 62;
			// wq and wo start hidden and sit beside wp at the same x.
			this.wq.Visible = false;
			this.wo.Location = new System.Drawing.Point(604, 32);
			this.wo.Name = "NewTaxpayerNo";
			this.wo.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.wo.Properties.Appearance.Options.UseBackColor = true;
			this.wo.Properties.BorderStyle = BorderStyles.Simple;
			this.wo.Properties.NullValuePrompt = "Татвар төлөгчийн код";
			this.wo.Properties.NullValuePromptShowForEmptyValue = true;
			this.wo.Size = new System.Drawing.Size(142, 20);
			this.wo.TabIndex = 61;
			this.wo.Visible = false;
			this.wp.Location = new System.Drawing.Point(604, 9);
			this.wp.Name = "RetCompanyList";
			this.wp.Properties.BorderStyle = BorderStyles.Simple;
			this.wp.Properties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.wp.Properties.Columns.AddRange(new LookUpColumnInfo[]
			{
				new LookUpColumnInfo("NewCompanyId", "Төхөөрөмж нийлүүлэгч")
			});
			this.wp.Properties.DisplayMember = "NewCompanyId";
			this.wp.Properties.NullText = "";
			// EditValue is the NewCrn of the chosen row, while the box shows NewCompanyId. xn runs
			// on every change of that value, including a change back to null.
			this.wp.Properties.ValueMember = "NewCrn";
			this.wp.Size = new System.Drawing.Size(142, 20);
			this.wp.TabIndex = 60;
			this.wp.EditValueChanged += new System.EventHandler(c_WhouseParent_EditValueChanged);
			this.vi.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold);
			this.vi.Appearance.Options.UseFont = true;
			this.vi.Location = new System.Drawing.Point(173, 8);
			this.vi.Name = "simpleButton7";
			this.vi.Size = new System.Drawing.Size(147, 23);
			this.vi.TabIndex = 59;
			this.vi.Text = "Нэгтгэх хүсэлт илгээх";
			this.vi.ToolTip = "Нэгтгэх банкнаас \"Үнэ төлбөргүй баримт\" хэлбэрээр илгээнэ.";
			this.vi.Click += new System.EventHandler(BtnManual_Click);
			this.ur.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.ur.Appearance.ForeColor = System.Drawing.Color.Purple;
			this.ur.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
			this.ur.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.ur.Location = new System.Drawing.Point(752, 41);
			this.ur.Margin = new System.Windows.Forms.Padding(0);
			this.ur.Name = "labelControl14";
			this.ur.Padding = new System.Windows.Forms.Padding(2, 0, 0, 0);
			this.ur.Size = new System.Drawing.Size(181, 13);
			this.ur.TabIndex = 58;
			this.ur.Text = "Буцаах үүсгэх бол сонгогдоно уу.";
			this.uq.Appearance.Options.UseTextOptions = true;
			this.uq.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
			this.uq.Location = new System.Drawing.Point(323, 8);
			this.uq.Name = "simpleButton6";
			this.uq.Size = new System.Drawing.Size(127, 69);
			this.uq.TabIndex = 50;
			this.uq.Text = "Захиалга бүрдүүлэх";
			// The two literals are joined at compile time, so the break inside a word never shows
			// in the tooltip.
			this.uq.ToolTip = "Өөрийн системээс өгөгдлийг татаж авна. EMD болон нэгтгэх банкруу тоон гарын үсэг" +
			"тэйгээр илгээнэ.";
			this.uq.Click += new System.EventHandler(BtnCheckInsured_Click);
			this.up.Location = new System.Drawing.Point(453, 8);
			this.up.Name = "EndDayBtn";
			this.up.Size = new System.Drawing.Size(96, 69);
			this.up.TabIndex = 49;
			this.up.Text = "Өдрийн тооллого хийх";
			// The \r\n inside the text splits the tooltip over two lines. The literal split after
			// it does not.
			this.up.ToolTip = "Захиалга мэдээллийг шалгаж хариу мэдээлэл ирүүлнэ. \r\nАмжилттай ирвэл дараагийн ал" +
			"хам руу шилжинэ.";
			this.up.Click += new System.EventHandler(BtnItemList_Click);
			this.uo.Location = new System.Drawing.Point(173, 33);
			this.uo.Name = "simpleButton2";
			this.uo.Size = new System.Drawing.Size(147, 44);
			this.uo.TabIndex = 48;
			this.uo.Text = "Нэгтгэх болзол, нөхцөл түгээх -TO DO";
			this.uo.ToolTip = "Зорилтот байгууллагыг сонгоод локал сервэрээс буцаах баримт, баримт, үлдэгдлийн м" +
			"эдээллээ дамжуулж эхлэнэ.";
			this.uo.Click += new System.EventHandler(BtnCheckGuide_Click);
			this.ug.Location = new System.Drawing.Point(12, 8);
			this.ug.Name = "SendAllBtn";
			this.ug.Size = new System.Drawing.Size(159, 69);
			this.ug.TabIndex = 46;
			this.ug.Text = "Бүх үйлдлийг гүйцэтгэх";
			this.ug.ToolTip = "Захиалга шинэчлэх, Өдрийн тооллого ба тайлан илгээх, Төхөөрөмжрүү үйл явц (зах" +
			"иалга илгээх, өдрийн тооллого) дамжуулах үйлдлүүдийг хэрэгжүүлэх";
			this.ug.Click += new System.EventHandler(BtnJorList_Click);
			// Anchored Top|Right, tw and tx keep their distance from the right edge if the panel's
			// width changes.
			this.tw.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tw.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.tw.Location = new System.Drawing.Point(858, 8);
			this.tw.Name = "btnExit";
			this.tw.Size = new System.Drawing.Size(75, 23);
			this.tw.TabIndex = 1;
			this.tw.Text = "&Гарах";
			this.tx.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.tx.Location = new System.Drawing.Point(752, 8);
			this.tx.Name = "btnSave";
			this.tx.Size = new System.Drawing.Size(100, 23);
			this.tx.TabIndex = 0;
			this.tx.Text = "Баримт шивэх";
			this.tx.Click += new System.EventHandler(ConfirmButton_Click);
			this.us.Dock = System.Windows.Forms.DockStyle.Fill;
			this.us.Location = new System.Drawing.Point(143, 0);
			this.us.MainView = this.ut;
			this.us.Name = "localReceiptDock";
			this.us.Size = new System.Drawing.Size(802, 87);
			this.us.TabIndex = 23;
			this.us.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.ut
			});
			this.ut.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[]
			{
				this.uu,
				this.uv,
				this.uw,
				this.ux,
				this.uy,
				this.uz,
				this.va
			});
			this.ut.GridControl = this.us;
			this.ut.Name = "localReceipt";
			this.ut.OptionsBehavior.Editable = false;
			this.ut.OptionsView.ColumnAutoWidth = false;
			this.ut.OptionsView.ShowGroupPanel = false;
			this.uu.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.uu.AppearanceCell.Options.UseBackColor = true;
			this.uu.AppearanceHeader.Options.UseTextOptions = true;
			this.uu.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.uu.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.uu.Caption = "Баримтын дугаар";
			this.uu.FieldName = "ReceiptNo";
			this.uu.Name = "ReceiptIdDln";
			this.uu.OptionsColumn.AllowEdit = false;
			this.uu.OptionsColumn.AllowMove = false;
			this.uu.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.uu.Visible = true;
			this.uu.VisibleIndex = 0;
			this.uu.Width = 150;
			this.uv.AppearanceHeader.Options.UseTextOptions = true;
			this.uv.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.uv.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.uv.Caption = "Төхөөрөмж";
			this.uv.FieldName = "PosNo";
			this.uv.Name = "PosNoDln";
			this.uv.OptionsColumn.AllowMove = false;
			this.uv.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.uv.Visible = true;
			this.uv.VisibleIndex = 1;
			this.uv.Width = 140;
			this.uw.AppearanceHeader.Options.UseTextOptions = true;
			this.uw.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.uw.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.uw.Caption = "Баримт үүссэн огноо";
			// "u" prints the stored value followed by Z. A DateTime is not converted to UTC by
			// this format, so local times are shown marked as Z.
			this.uw.DisplayFormat.FormatString = "u";
			this.uw.DisplayFormat.FormatType = FormatType.DateTime;
			this.uw.FieldName = "ReceiptDate";
			this.uw.Name = "ReceiptDateDln";
			this.uw.Visible = true;
			this.uw.VisibleIndex = 2;
			this.uw.Width = 110;
			this.ux.AppearanceHeader.Options.UseTextOptions = true;
			this.ux.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.ux.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.ux.Caption = "Баримтын төрөл";
			this.ux.DisplayFormat.FormatString = "NDReceiptType";
			this.ux.DisplayFormat.FormatType = FormatType.Numeric;
			this.ux.FieldName = "ReceiptType";
			this.ux.Name = "ReceiptTypeDln";
			this.ux.OptionsColumn.AllowMove = false;
			this.ux.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.ux.Visible = true;
			this.ux.VisibleIndex = 3;
			this.ux.Width = 60;
			this.uy.AppearanceHeader.Options.UseTextOptions = true;
			this.uy.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.uy.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.uy.Caption = "Захиалга үнийн дүн";
			this.uy.DisplayFormat.FormatString = "n2";
			this.uy.DisplayFormat.FormatType = FormatType.Numeric;
			this.uy.FieldName = "OrderAmount";
			this.uy.Name = "OrderAmountDln";
			this.uy.OptionsColumn.AllowMove = false;
			this.uy.OptionsColumn.AllowSort = DefaultBoolean.False;
			// Footer sums use "{0:0.00}" while the cells use n2. A total of 1234.5 shows as
			// 1234.50, with no group separator. The same value in a cell shows as 1,234.50 under
			// an English culture.
			this.uy.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(SummaryItemType.Sum, "OrderAmount", "{0:0.00}")
			});
			this.uy.Visible = true;
			this.uy.VisibleIndex = 4;
			this.uy.Width = 100;
			this.uz.AppearanceHeader.Options.UseTextOptions = true;
			this.uz.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.uz.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.uz.Caption = "Баримт үнийн дүн";
			this.uz.DisplayFormat.FormatString = "n2";
			this.uz.DisplayFormat.FormatType = FormatType.Numeric;
			this.uz.FieldName = "NeedAmount";
			this.uz.Name = "NeedAmountDln";
			this.uz.OptionsColumn.AllowEdit = false;
			this.uz.OptionsColumn.AllowMove = false;
			this.uz.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.uz.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(SummaryItemType.Sum, "NeedAmount", "{0:0.00}")
			});
			this.uz.Visible = true;
			this.uz.VisibleIndex = 5;
			this.uz.Width = 100;
			this.va.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.va.AppearanceCell.Options.UseBackColor = true;
			this.va.AppearanceHeader.Options.UseTextOptions = true;
			this.va.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.va.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.va.Caption = "Баримт өнөөдрийн ТТД-ын дүн";
			this.va.DisplayFormat.FormatString = "n2";
			this.va.DisplayFormat.FormatType = FormatType.Numeric;
			this.va.FieldName = "CurrDayTtd";
			this.va.Name = "CurrDayTtdDln";
			this.va.OptionsColumn.AllowEdit = false;
			this.va.OptionsColumn.AllowMove = false;
			this.va.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.va.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(SummaryItemType.Sum, "CurrDayTtd", "{0:0.00}")
			});
			this.va.Visible = true;
			this.va.VisibleIndex = 6;
			this.va.Width = 100;
			// us is added before vc, so vc docks first, on the left at 143 wide, and us fills the
			// rest. That is 945 − 143 = 802, which agrees with us.Location and us.Size.
			this.vb.Controls.Add(this.us);
			this.vb.Controls.Add(this.vc);
			this.vb.Dock = System.Windows.Forms.DockStyle.Top;
			this.vb.Location = new System.Drawing.Point(0, 322);
			this.vb.Name = "panel3";
			this.vb.Size = new System.Drawing.Size(945, 87);
			this.vb.TabIndex = 24;
			this.vc.BackColor = System.Drawing.Color.White;
			this.vc.Controls.Add(this.vd);
			this.vc.Dock = System.Windows.Forms.DockStyle.Left;
			this.vc.Location = new System.Drawing.Point(0, 0);
			this.vc.Name = "panel6";
			this.vc.Size = new System.Drawing.Size(143, 87);
			this.vc.TabIndex = 24;
			this.vd.AutoSizeMode = LabelAutoSizeMode.Vertical;
			this.vd.Location = new System.Drawing.Point(14, 15);
			this.vd.Name = "labelControl25";
			this.vd.Size = new System.Drawing.Size(115, 52);
			this.vd.TabIndex = 0;
			this.vd.Text = "Нэгтгэн буцаах/ Буцаах баримтын жагсаалт";
			this.vj.Dock = System.Windows.Forms.DockStyle.Top;
			this.vj.Location = new System.Drawing.Point(0, 146);
			this.vj.MainView = this.vk;
			this.vj.Name = "localReceiptDln";
			this.vj.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[]
			{
				this.vu,
				this.vy,
				this.vw,
				this.vp,
				this.wa,
				this.wc,
				this.vr
			});
			this.vj.Size = new System.Drawing.Size(945, 176);
			this.vj.TabIndex = 25;
			this.vj.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[]
			{
				this.vk
			});
			// Bands show left to right in this order. Each band's VisibleIndex, 0 to 4, matches
			// its position here.
			this.vk.Bands.AddRange(new GridBand[]
			{
				this.vl,
				this.vs,
				this.we,
				this.wi,
				this.wm
			});
			// This gives the header row room for captions that wrap over more than one line.
			this.vk.ColumnPanelRowHeight = 35;
			// This list does not set display order. Inside each band, columns appear in the order
			// they are added to that band: vm, vn, vo, vq for vl, not vm, vo, vn.
			this.vk.Columns.AddRange(new BandedGridColumn[]
			{
				this.vm,
				this.vo,
				this.vn,
				this.wf,
				this.wg,
				this.wh,
				this.vq,
				this.wj,
				this.wk,
				this.wl,
				this.vt,
				this.vv,
				this.vx,
				this.vz,
				this.wb,
				this.wd,
				this.wn
			});
			this.vk.GridControl = this.vj;
			this.vk.Name = "gridBandedLocalReceiptDln";
			// With ColumnAutoWidth off, the fixed column and band widths are kept. The grid
			// scrolls sideways instead of squeezing the columns to fit.
			this.vk.OptionsView.ColumnAutoWidth = false;
			// The footer must be on for the Count and Sum items on vm, vz, wb and wd to be
			// displayed.
			this.vk.OptionsView.ShowFooter = true;
			this.vk.OptionsView.ShowGroupPanel = false;
			// ShownEditor and HiddenEditor bracket each in-place edit.
			this.vk.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(DetailsView_RowStyle);
			this.vk.HiddenEditor += new System.EventHandler(DetailsView_HiddenEditor);
			this.vk.ShownEditor += new System.EventHandler(DetailsView_ShownEditor);
			this.vk.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(DetailsView_CellValueChanged);
			this.vl.AppearanceHeader.Options.UseTextOptions = true;
			this.vl.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vl.Caption = "Захиалга";
			this.vl.Columns.Add(this.vm);
			this.vl.Columns.Add(this.vn);
			this.vl.Columns.Add(this.vo);
			this.vl.Columns.Add(this.vq);
			this.vl.Name = "orderBand";
			this.vl.VisibleIndex = 0;
			// A band's width is the sum of its columns: 100 + 100 + 140 + 50 = 390. Change a
			// column width and this number together.
			this.vl.Width = 390;
			this.vm.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.vm.AppearanceCell.Options.UseBackColor = true;
			this.vm.AppearanceHeader.Options.UseTextOptions = true;
			this.vm.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vm.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vm.Caption = "Баримтын дугаар";
			this.vm.FieldName = "ReceiptNo";
			this.vm.Name = "ReceiptIdLn";
			this.vm.OptionsColumn.AllowEdit = false;
			this.vm.OptionsColumn.AllowMove = false;
			this.vm.OptionsColumn.AllowSort = DefaultBoolean.False;
			// Shows the number of rows in the footer beneath the receipt numbers.
			this.vm.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(SummaryItemType.Count, "ReceiptNo", "{0}")
			});
			this.vm.Visible = true;
			this.vm.Width = 100;
			this.vn.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.vn.AppearanceCell.Options.UseBackColor = true;
			this.vn.AppearanceHeader.Options.UseTextOptions = true;
			this.vn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vn.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vn.Caption = "Баримт үүссэн огноо";
			this.vn.FieldName = "ReceiptDate";
			this.vn.Name = "ReceiptDateLn";
			this.vn.OptionsColumn.AllowEdit = false;
			this.vn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.vn.Visible = true;
			this.vn.Width = 100;
			this.vo.AppearanceHeader.Options.UseTextOptions = true;
			this.vo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vo.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vo.Caption = "Төхөөрөмж";
			// The cell stores PosNo and shows NewCompanyId, so the lookup's data source has to
			// carry both fields.
			this.vo.ColumnEdit = this.vp;
			this.vo.FieldName = "PosNo";
			this.vo.Name = "PosNoLn";
			this.vo.OptionsColumn.AllowMove = false;
			this.vo.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.vo.Visible = true;
			this.vo.Width = 140;
			this.vp.AutoHeight = false;
			this.vp.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			// The popup width matches the column widths: 300 + 80 + 80 = 460, the PopupWidth set
			// below.
			this.vp.Columns.AddRange(new LookUpColumnInfo[]
			{
				new LookUpColumnInfo("NewCompanyId", 300, "Төхөөрөмж"),
				new LookUpColumnInfo("ReceiptNo", "Баримтын дугаар", 80, FormatType.Numeric, "n2", true, HorzAlignment.Default),
				new LookUpColumnInfo("PosNo", "Төхөөрөмж", 80, FormatType.Numeric, "n2", true, HorzAlignment.Default)
			});
			this.vp.DisplayMember = "NewCompanyId";
			this.vp.Name = "repositoryOrgId";
			this.vp.NullText = "";
			this.vp.PopupWidth = 460;
			this.vp.ValueMember = "PosNo";
			this.vq.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.vq.AppearanceCell.Options.UseBackColor = true;
			this.vq.AppearanceHeader.Options.UseTextOptions = true;
			this.vq.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vq.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vq.Caption = "ТТД төлөгч";
			this.vq.ColumnEdit = this.vr;
			this.vq.DisplayFormat.FormatString = "n2";
			this.vq.DisplayFormat.FormatType = FormatType.Numeric;
			this.vq.FieldName = "TaxpayerCount";
			this.vq.Name = "TaxpayerCountLn";
			this.vq.OptionsColumn.AllowMove = false;
			this.vq.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.vq.Visible = true;
			this.vq.Width = 50;
			this.vr.Appearance.BackColor = Color.FromArgb(255, 255, 192);
			this.vr.Appearance.Options.UseBackColor = true;
			this.vr.AutoHeight = false;
			this.vr.DisplayFormat.FormatString = "n2";
			this.vr.DisplayFormat.FormatType = FormatType.Numeric;
			this.vr.EditFormat.FormatString = "n2";
			this.vr.EditFormat.FormatType = FormatType.Numeric;
			this.vr.Mask.EditMask = "n2";
			this.vr.Name = "repositoryItemRelationTtdCount";
			// A calc editor with its popup disabled. The n2 mask limits typing to a number with
			// two decimals. Display and edit formats match, so the value keeps its shape when
			// editing starts.
			this.vr.ShowDropDown = ShowDropDown.Never;
			// Every change typed into vr passes through TotalEdit_EditValueChanging before it is
			// committed.
			this.vr.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(TotalEdit_EditValueChanging);
			this.vs.AppearanceHeader.Options.UseTextOptions = true;
			this.vs.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vs.Caption = "Захиалга үнийн дүн";
			this.vs.Columns.Add(this.vt);
			this.vs.Columns.Add(this.vv);
			this.vs.Columns.Add(this.vx);
			this.vs.Columns.Add(this.vz);
			this.vs.Columns.Add(this.wb);
			this.vs.Columns.Add(this.wd);
			this.vs.Name = "orderAmountBand";
			this.vs.VisibleIndex = 1;
			this.vs.Width = 535;
			this.vt.AppearanceHeader.Options.UseTextOptions = true;
			this.vt.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vt.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vt.Caption = "Захиалга үйлдвэрлэсэн огноо";
			this.vt.ColumnEdit = this.vu;
			this.vt.FieldName = "OrderDate";
			this.vt.Name = "OrderDateLn";
			this.vt.OptionsColumn.AllowMove = false;
			this.vt.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.vt.Visible = true;
			this.vt.Width = 110;
			this.vu.AutoHeight = false;
			this.vu.Name = "repositoryItemOrderDate";
			this.vv.AppearanceHeader.Options.UseTextOptions = true;
			this.vv.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vv.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vv.Caption = "Төлөв";
			this.vv.ColumnEdit = this.vw;
			this.vv.FieldName = "StatusName";
			this.vv.Name = "StatusNameLn";
			this.vv.OptionsColumn.AllowMove = false;
			this.vv.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.vv.Visible = true;
			this.vv.Width = 140;
			this.vw.AutoHeight = false;
			this.vw.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo),
				new EditorButton(ButtonPredefines.Close)
			});
			// Four columns, 300 + 80 + 80 + 80 = 540, equal to PopupWidth.
			this.vw.Columns.AddRange(new LookUpColumnInfo[]
			{
				new LookUpColumnInfo("NewCompanyId", 300, "Төлөв"),
				new LookUpColumnInfo("OrderDate", "Огноо", 80, FormatType.Numeric, "n2", true, HorzAlignment.Default),
				new LookUpColumnInfo("OrderId", "Дугаар", 80, FormatType.Numeric, "NDPaidFilter", true, HorzAlignment.Default),
				new LookUpColumnInfo("OrderStatus", 80, "Статус")
			});
			this.vw.DisplayMember = "NewCompanyId";
			this.vw.Name = "repositoryItemOrderIdOrderStatus";
			this.vw.NullText = "";
			this.vw.PopupWidth = 540;
			// The chosen row's StatusName is written into the StatusName cell. Its EditValueChanging
			// handler runs before each change, while the change can still be cancelled, and its
			// EditValueChanged handler runs after it.
			this.vw.ValueMember = "StatusName";
			this.vw.EditValueChanged += new System.EventHandler(repositoryItemLookUpEdit2_EditValueChanged);
			this.vw.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(repositoryItemLookUpEdit2_EditValueChanging);
			this.vw.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemLookUpEdit2_KeyDown);
			this.vx.AppearanceCell.BackColor = Color.FromArgb(192, 255, 255);
			this.vx.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold);
			this.vx.AppearanceCell.Options.UseBackColor = true;
			this.vx.AppearanceCell.Options.UseFont = true;
			this.vx.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold);
			this.vx.AppearanceHeader.Options.UseFont = true;
			this.vx.AppearanceHeader.Options.UseTextOptions = true;
			this.vx.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vx.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vx.Caption = "ТТД төлөгч";
			this.vx.ColumnEdit = this.vy;
            this.vx.DisplayFormat.FormatString = "{0:n2}";
            this.vx.DisplayFormat.FormatType = FormatType.Custom;
			this.vx.FieldName = "ReceiptType";
			this.vx.Name = "NeedAmountLn";
			this.vx.OptionsColumn.AllowMove = false;
			this.vx.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.vx.Visible = true;
			this.vx.Width = 60;
			this.vy.Appearance.BackColor = Color.FromArgb(192, 255, 255);
			this.vy.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Bold);
			this.vy.Appearance.Options.UseBackColor = true;
			this.vy.Appearance.Options.UseFont = true;
			this.vy.AutoHeight = false;
			this.vy.DisplayFormat.FormatString = "n2";
			this.vy.DisplayFormat.FormatType = FormatType.Numeric;
			this.vy.EditFormat.FormatString = "n2";
			this.vy.EditFormat.FormatType = FormatType.Numeric;
			this.vy.Mask.EditMask = "n2";
			this.vy.Name = "repositoryItemNeedAmount";
			this.vy.ShowDropDown = ShowDropDown.Never;
			this.vy.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(DiscountEdit_EditValueChanging);
			this.vz.AppearanceHeader.Options.UseTextOptions = true;
			this.vz.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.vz.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.vz.Caption = "Захиалга үнийн дүн";
			this.vz.ColumnEdit = this.wa;
			this.vz.DisplayFormat.FormatString = "n2";
			this.vz.DisplayFormat.FormatType = FormatType.Numeric;
			this.vz.FieldName = "OrderAmount";
			this.vz.Name = "OrderAmountLn";
			this.vz.OptionsColumn.AllowMove = false;
			this.vz.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.vz.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(SummaryItemType.Sum, "OrderAmount", "{0:0.00}")
			});
			this.vz.Visible = true;
			this.wa.AutoHeight = false;
			this.wa.DisplayFormat.FormatString = "n2";
			this.wa.DisplayFormat.FormatType = FormatType.Numeric;
			this.wa.EditFormat.FormatString = "n2";
			this.wa.EditFormat.FormatType = FormatType.Numeric;
			this.wa.Mask.EditMask = "n2";
			this.wa.Name = "repositoryItemOrderAmountValue";
			this.wa.ShowDropDown = ShowDropDown.Never;
			this.wb.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wb.AppearanceCell.Options.UseBackColor = true;
			this.wb.AppearanceHeader.Options.UseTextOptions = true;
			this.wb.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wb.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wb.Caption = "Баримт үнийн дүн";
			this.wb.ColumnEdit = this.wc;
			this.wb.DisplayFormat.FormatString = "n2";
			this.wb.DisplayFormat.FormatType = FormatType.Numeric;
			this.wb.FieldName = "NeedAmount";
			this.wb.Name = "NeedAmountBandLn";
			this.wb.OptionsColumn.AllowEdit = false;
			this.wb.OptionsColumn.AllowMove = false;
			this.wb.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wb.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(SummaryItemType.Sum, "NeedAmount", "{0:0.00}")
			});
			this.wb.Visible = true;
			this.wc.AutoHeight = false;
			// The glyph image is read from the form's resources under the key
			// "repositoryItemNeedAmountValue.Buttons". GetObject returns null if that key is
			// missing, which leaves the button without an image. Keep the key in step with the
			// resource file.
			this.wc.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, ImageLocation.MiddleCenter, ((System.Drawing.Image)(componentResourceManager.GetObject("repositoryItemNeedAmountValue.Buttons"))), new KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject, "", null, null, true)
			});
			this.wc.DisplayFormat.FormatString = "n2";
			this.wc.DisplayFormat.FormatType = FormatType.Numeric;
			this.wc.EditFormat.FormatString = "n2";
			this.wc.EditFormat.FormatType = FormatType.Numeric;
			this.wc.Mask.EditMask = "n2";
			this.wc.Name = "repositoryItemNeedAmountValue";
			this.wc.ShowDropDown = ShowDropDown.Never;
			this.wc.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemCalcEdit4_ButtonClick);
			this.wc.KeyDown += new System.Windows.Forms.KeyEventHandler(repositoryItemCalcEdit4_KeyDown);
			this.wc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(repositoryItemCalcEdit4_KeyPress);
			this.wd.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wd.AppearanceCell.Options.UseBackColor = true;
			this.wd.AppearanceHeader.Options.UseTextOptions = true;
			this.wd.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wd.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wd.Caption = "Баримт өнөөдрийн ТТД-ын дүн";
			this.wd.DisplayFormat.FormatString = "n2";
			this.wd.DisplayFormat.FormatType = FormatType.Numeric;
			this.wd.FieldName = "CurrDayTtd";
			this.wd.Name = "CurrDayTtdLn";
			this.wd.OptionsColumn.AllowEdit = false;
			this.wd.OptionsColumn.AllowMove = false;
			this.wd.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wd.Summary.AddRange(new GridSummaryItem[]
			{
				new GridColumnSummaryItem(SummaryItemType.Sum, "CurrDayTtd", "{0:0.00}")
			});
			this.wd.Visible = true;
			this.we.AppearanceHeader.Options.UseTextOptions = true;
			this.we.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.we.Caption = "Төхөөрөмж өдрийн тооллого";
			this.we.Columns.Add(this.wf);
			this.we.Columns.Add(this.wg);
			this.we.Columns.Add(this.wh);
			this.we.Name = "localReceiptEndDayDln";
			this.we.VisibleIndex = 2;
			this.we.Width = 150;
			this.wf.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wf.AppearanceCell.Options.UseBackColor = true;
			this.wf.AppearanceHeader.Options.UseTextOptions = true;
			this.wf.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wf.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wf.Caption = "Баримтын дугаар";
			this.wf.DisplayFormat.FormatString = "NDReceiptType";
			this.wf.DisplayFormat.FormatType = FormatType.Numeric;
			this.wf.FieldName = "ReceiptNo";
			this.wf.Name = "localReceiptIdRpDln";
			this.wf.OptionsColumn.AllowEdit = false;
			this.wf.OptionsColumn.AllowMove = false;
			this.wf.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wf.Visible = true;
			this.wg.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wg.AppearanceCell.Options.UseBackColor = true;
			this.wg.AppearanceHeader.Options.UseTextOptions = true;
			this.wg.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wg.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wg.Caption = "Төхөөрөмж";
			this.wg.DisplayFormat.FormatString = "NDReceiptType";
			this.wg.DisplayFormat.FormatType = FormatType.Numeric;
			this.wg.FieldName = "PosNo";
			this.wg.Name = "PosNoRpDln";
			this.wg.OptionsColumn.AllowEdit = false;
			this.wg.OptionsColumn.AllowMove = false;
			this.wg.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wg.Visible = true;
			this.wh.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wh.AppearanceCell.Options.UseBackColor = true;
			this.wh.AppearanceHeader.Options.UseTextOptions = true;
			this.wh.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wh.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wh.Caption = "Баримт үүссэн огноо";
			this.wh.DisplayFormat.FormatString = "NDReceiptType";
			this.wh.DisplayFormat.FormatType = FormatType.Numeric;
			this.wh.FieldName = "ReceiptDate";
			this.wh.Name = "ReceiptDateRpDln";
			this.wh.OptionsColumn.AllowEdit = false;
			this.wh.OptionsColumn.AllowMove = false;
			this.wh.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wi.AppearanceHeader.Options.UseTextOptions = true;
			this.wi.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wi.Caption = "Төв ТТД ирсэн өдрийн тооллого";
			this.wi.Columns.Add(this.wj);
			this.wi.Columns.Add(this.wk);
			this.wi.Columns.Add(this.wl);
			this.wi.Name = "ndLocalReceiptEndDayDln";
			this.wi.VisibleIndex = 3;
			this.wi.Width = 225;
			this.wj.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wj.AppearanceCell.Options.UseBackColor = true;
			this.wj.AppearanceHeader.Options.UseTextOptions = true;
			this.wj.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wj.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wj.Caption = "Баримтын дугаар";
			this.wj.DisplayFormat.FormatString = "n2";
			this.wj.DisplayFormat.FormatType = FormatType.Numeric;
			this.wj.FieldName = "ReceiptId";
			this.wj.Name = "ReceiptIdTtdEndDayDln";
			this.wj.OptionsColumn.AllowEdit = false;
			this.wj.OptionsColumn.AllowMove = false;
			this.wj.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wj.Visible = true;
			this.wk.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wk.AppearanceCell.Options.UseBackColor = true;
			this.wk.AppearanceHeader.Options.UseTextOptions = true;
			this.wk.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wk.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wk.Caption = "Төхөөрөмж";
			this.wk.DisplayFormat.FormatString = "n2";
			this.wk.DisplayFormat.FormatType = FormatType.Numeric;
			this.wk.FieldName = "PosNo";
			this.wk.Name = "PosNoTtdEndDayDln";
			this.wk.OptionsColumn.AllowEdit = false;
			this.wk.OptionsColumn.AllowMove = false;
			this.wk.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wk.Visible = true;
			this.wl.AppearanceCell.BackColor = Color.FromArgb(255, 255, 192);
			this.wl.AppearanceCell.Options.UseBackColor = true;
			this.wl.AppearanceHeader.Options.UseTextOptions = true;
			this.wl.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wl.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wl.Caption = "Баримт үүссэн огноо";
			this.wl.DisplayFormat.FormatString = "n2";
			this.wl.DisplayFormat.FormatType = FormatType.Numeric;
			this.wl.FieldName = "ReceiptDate";
			this.wl.Name = "ReceiptDateTtdEndDayDln";
			this.wl.OptionsColumn.AllowEdit = false;
			this.wl.OptionsColumn.AllowMove = false;
			this.wl.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wl.Visible = true;
			this.wm.Caption = "";
			this.wm.Columns.Add(this.wn);
			this.wm.Name = "messageDln";
			this.wm.VisibleIndex = 4;
			this.wm.Width = 100;
			this.wn.AppearanceCell.BackColor = Color.FromArgb(224, 224, 224);
			this.wn.AppearanceCell.Options.UseBackColor = true;
			this.wn.AppearanceHeader.Options.UseTextOptions = true;
			this.wn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
			this.wn.AppearanceHeader.TextOptions.WordWrap = WordWrap.Wrap;
			this.wn.Caption = "Мэдээлэл";
			this.wn.FieldName = "Message";
			this.wn.Name = "MessageDlnLn";
			this.wn.OptionsColumn.AllowEdit = false;
			this.wn.OptionsColumn.AllowMove = false;
			this.wn.OptionsColumn.AllowSort = DefaultBoolean.False;
			this.wn.Visible = true;
			this.wn.Width = 100;
			// 200 ms between ticks. Enabled is never set in this method, so the timer stays
			// stopped until something starts it. Each tick then calls TimerTick.
			this.wr.Interval = 200;
			this.wr.Tick += new System.EventHandler(TimerTick);
			// Sizes above are given for a 6 × 13 font unit. With Font scaling, locations and sizes
			// grow in proportion on a system with a larger default font.
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			// CancelButton makes Esc act as a click on tw. Because tw carries DialogResult.Cancel,
			// that click closes the form when it is shown modally, with no Click handler needed.
			this.CancelButton = this.tw;
			base.ClientSize = new System.Drawing.Size(945, 494);
			this.ContextMenuStrip = this.ty;
			// Docked controls are laid out from the last one added to the first. So ts (Top) goes
			// in first at y=0, then vj (Top) below it, then vb (Top), and tt (Fill) takes whatever
			// is left. With a client height of 494 that gives ts 0–146, vj 146–322, vb 322–409,
			// and tt 494 − 409 = 85. Changing this add order or any of those heights shifts every
			// panel below.
			base.Controls.Add(this.tt);
			base.Controls.Add(this.vb);
			base.Controls.Add(this.vj);
			base.Controls.Add(this.ts);
			// Maximize and minimize are off. The layout is built for the 945 × 494 client size set
			// above.
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "_Main";
			base.ShowIcon = false;
			this.Text = "Дтс жагсаалтын бэлдэх v1.22.1023.01";
			base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(PMain_FormClosed);
			base.Load += new System.EventHandler(PMain_Load);
			base.Shown += new System.EventHandler(EnableCalcButton);
			((System.ComponentModel.ISupportInitialize)(this.te.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ti.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tk.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tr.Properties)).EndInit();
			// Only ts gets PerformLayout after resuming. The other containers resume with false,
			// and their pending layout runs the next time the form lays out.
			this.ts.ResumeLayout(false);
			this.ts.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.vg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.un.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ul.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uh.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uj.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ud.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tv.Properties)).EndInit();
			this.ty.ResumeLayout(false);
			this.tt.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.wq.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.us)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ut)).EndInit();
			this.vb.ResumeLayout(false);
			this.vc.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vj)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vw)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.vy)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wc)).EndInit();
			// ResumeLayout(false) leaves the form's queued layout to run when it is shown, not
			// immediately.
			base.ResumeLayout(false);
		}
	}
}
