using System.Collections.Generic;
using System.Windows.Forms;

namespace QuaraTo
{
    // The generated names that PMain.Designer.cs and PMain.Receipt.cs use stand for the fields declared in PMain.cs
    // (one to one, in declaration order) and for fields set or read under their readable names.
    public partial class PMain
    {
        private System.ComponentModel.IContainer tc { get => components; set => components = value; }
        private DevExpress.XtraEditors.LabelControl td { get => labelControl1; set => labelControl1 = value; }
        private DevExpress.XtraEditors.TextEdit te { get => textEdit1; set => textEdit1 = value; }
        private DevExpress.XtraEditors.LabelControl tf { get => labelControl2; set => labelControl2 = value; }
        private DevExpress.XtraEditors.TextEdit tg { get => textEdit2; set => textEdit2 = value; }
        private DevExpress.XtraEditors.LabelControl th { get => labelControl3; set => labelControl3 = value; }
        private DevExpress.XtraEditors.TextEdit ti { get => textEdit3; set => textEdit3 = value; }
        private DevExpress.XtraEditors.LabelControl tj { get => labelControl4; set => labelControl4 = value; }
        private DevExpress.XtraEditors.TextEdit tk { get => textEdit4; set => textEdit4 = value; }
        private DevExpress.XtraEditors.LabelControl tl { get => labelControl5; set => labelControl5 = value; }
        private DevExpress.XtraEditors.TextEdit tm { get => textEdit5; set => textEdit5 = value; }
        private DevExpress.XtraEditors.LabelControl tn { get => labelControl6; set => labelControl6 = value; }
        private DevExpress.XtraEditors.LabelControl to { get => labelControl7; set => labelControl7 = value; }
        private DevExpress.XtraEditors.TextEdit tp { get => textEdit6; set => textEdit6 = value; }
        private DevExpress.XtraEditors.LabelControl tq { get => labelControl8; set => labelControl8 = value; }
        private DevExpress.XtraEditors.TextEdit tr { get => textEdit7; set => textEdit7 = value; }
        private System.Windows.Forms.Panel ts { get => panel1; set => panel1 = value; }
        private System.Windows.Forms.Panel tt { get => panel2; set => panel2 = value; }
        private DevExpress.XtraEditors.LabelControl tu { get => labelControl9; set => labelControl9 = value; }
        private DevExpress.XtraEditors.TextEdit tv { get => textEdit13; set => textEdit13 = value; }
        private DevExpress.XtraEditors.SimpleButton tw { get => simpleButton6; set => simpleButton6 = value; }
        private DevExpress.XtraEditors.SimpleButton tx { get => simpleButton1; set => simpleButton1 = value; }
        private System.Windows.Forms.ContextMenuStrip ty { get => contextMenuStrip1; set => contextMenuStrip1 = value; }
        private System.Windows.Forms.ToolStripMenuItem tz { get => toolStripMenuItem1; set => toolStripMenuItem1 = value; }
        private System.Windows.Forms.ToolStripMenuItem ua { get => toolStripMenuItem2; set => toolStripMenuItem2 = value; }
        private System.Windows.Forms.ToolStripMenuItem ub { get => toolStripMenuItem3; set => toolStripMenuItem3 = value; }
        private System.Windows.Forms.ToolStripMenuItem uc { get => toolStripMenuItem4; set => toolStripMenuItem4 = value; }
        private DevExpress.XtraEditors.TextEdit ud { get => textEdit8; set => textEdit8 = value; }
        private DevExpress.XtraEditors.LabelControl ue { get => labelControl10; set => labelControl10 = value; }
        private DevExpress.XtraEditors.SimpleButton uf { get => simpleButton2; set => simpleButton2 = value; }
        private DevExpress.XtraEditors.SimpleButton ug { get => simpleButton17; set => simpleButton17 = value; }
        private DevExpress.XtraEditors.TextEdit uh { get => textEdit9; set => textEdit9 = value; }
        private DevExpress.XtraEditors.LabelControl ui { get => labelControl11; set => labelControl11 = value; }
        private DevExpress.XtraEditors.TextEdit uj { get => textEdit10; set => textEdit10 = value; }
        private DevExpress.XtraEditors.LabelControl uk { get => labelControl12; set => labelControl12 = value; }
        private DevExpress.XtraEditors.MemoEdit ul { get => memoEdit1; set => memoEdit1 = value; }
        private DevExpress.XtraEditors.LabelControl um { get => labelControl13; set => labelControl13 = value; }
        private DevExpress.XtraEditors.TextEdit un { get => textEdit11; set => textEdit11 = value; }
        private DevExpress.XtraEditors.SimpleButton uo { get => simpleButton18; set => simpleButton18 = value; }
        private DevExpress.XtraEditors.SimpleButton up { get => simpleButton3; set => simpleButton3 = value; }
        private DevExpress.XtraEditors.SimpleButton uq { get => simpleButton20; set => simpleButton20 = value; }
        private DevExpress.XtraEditors.LabelControl ur { get => labelControl14; set => labelControl14 = value; }
        private DevExpress.XtraGrid.GridControl us { get => gridControl1; set => gridControl1 = value; }
        private DevExpress.XtraGrid.Views.Grid.GridView ut { get => gridView1; set => gridView1 = value; }
        private DevExpress.XtraGrid.Columns.GridColumn uu { get => gridColumn1; set => gridColumn1 = value; }
        private DevExpress.XtraGrid.Columns.GridColumn uv { get => gridColumn2; set => gridColumn2 = value; }
        private DevExpress.XtraGrid.Columns.GridColumn uw { get => gridColumn3; set => gridColumn3 = value; }
        private DevExpress.XtraGrid.Columns.GridColumn ux { get => gridColumn4; set => gridColumn4 = value; }
        private DevExpress.XtraGrid.Columns.GridColumn uy { get => gridColumn5; set => gridColumn5 = value; }
        private DevExpress.XtraGrid.Columns.GridColumn uz { get => gridColumn6; set => gridColumn6 = value; }
        private DevExpress.XtraGrid.Columns.GridColumn va { get => gridColumn7; set => gridColumn7 = value; }
        private System.Windows.Forms.Panel vb { get => panel3; set => panel3 = value; }
        private System.Windows.Forms.Panel vc { get => panel4; set => panel4 = value; }
        private DevExpress.XtraEditors.LabelControl vd { get => labelControl15; set => labelControl15 = value; }
        private DevExpress.XtraEditors.SimpleButton ve { get => simpleButton4; set => simpleButton4 = value; }
        private DevExpress.XtraEditors.LabelControl vf { get => labelControl16; set => labelControl16 = value; }
        private DevExpress.XtraEditors.TextEdit vg { get => textEdit12; set => textEdit12 = value; }
        private DevExpress.XtraEditors.SimpleButton vh { get => simpleButton5; set => simpleButton5 = value; }
        private DevExpress.XtraEditors.SimpleButton vi { get => simpleButton19; set => simpleButton19 = value; }
        private DevExpress.XtraGrid.GridControl vj { get => gridControl2; set => gridControl2 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView vk { get => bandedGridView1; set => bandedGridView1 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand vl { get => gridBand1; set => gridBand1 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vm { get => bandedGridColumn1; set => bandedGridColumn1 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vn { get => bandedGridColumn2; set => bandedGridColumn2 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vo { get => bandedGridColumn3; set => bandedGridColumn3 = value; }
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit vp { get => repositoryItemLookUpEdit1; set => repositoryItemLookUpEdit1 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vq { get => bandedGridColumn4; set => bandedGridColumn4 = value; }
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit vr { get => repositoryItemCalcEdit1; set => repositoryItemCalcEdit1 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand vs { get => gridBand2; set => gridBand2 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vt { get => bandedGridColumn5; set => bandedGridColumn5 = value; }
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit vu { get => repositoryItemTextEdit1; set => repositoryItemTextEdit1 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vv { get => bandedGridColumn6; set => bandedGridColumn6 = value; }
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit vw { get => repositoryItemLookUpEdit2; set => repositoryItemLookUpEdit2 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vx { get => bandedGridColumn7; set => bandedGridColumn7 = value; }
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit vy { get => repositoryItemCalcEdit2; set => repositoryItemCalcEdit2 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn vz { get => bandedGridColumn8; set => bandedGridColumn8 = value; }
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit wa { get => repositoryItemCalcEdit3; set => repositoryItemCalcEdit3 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wb { get => bandedGridColumn9; set => bandedGridColumn9 = value; }
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit wc { get => repositoryItemCalcEdit4; set => repositoryItemCalcEdit4 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wd { get => bandedGridColumn10; set => bandedGridColumn10 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand we { get => gridBand3; set => gridBand3 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wf { get => bandedGridColumn11; set => bandedGridColumn11 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wg { get => bandedGridColumn12; set => bandedGridColumn12 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wh { get => bandedGridColumn13; set => bandedGridColumn13 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand wi { get => gridBand4; set => gridBand4 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wj { get => bandedGridColumn14; set => bandedGridColumn14 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wk { get => bandedGridColumn15; set => bandedGridColumn15 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wl { get => bandedGridColumn16; set => bandedGridColumn16 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand wm { get => gridBand5; set => gridBand5 = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn wn { get => bandedGridColumn17; set => bandedGridColumn17 = value; }
        private DevExpress.XtraEditors.TextEdit wo { get => textEdit14; set => textEdit14 = value; }
        private DevExpress.XtraEditors.LookUpEdit wp { get => c_WhouseParent; set => c_WhouseParent = value; }
        private DevExpress.XtraEditors.TextEdit wq { get => c_Employee; set => c_Employee = value; }
        private System.Windows.Forms.Timer wr { get => timer1; set => timer1 = value; }
        private DevExpress.XtraEditors.SimpleButton ws { get => simpleButton7; set => simpleButton7 = value; }

        private bool sn { get => settingc; set => settingc = value; }
        private bool ss { get => settingp; set => settingp = value; }
        private System.Data.DataView sm { get => dView; set => dView = value; }
        private string sj { get => tchoose; set => tchoose = value; }
        private string sk { get => tInfo; set => tInfo = value; }
        private string sl { get => tUnits; set => tUnits = value; }
        private string su { get => NoAmount; set => NoAmount = value; }
        private string sv { get => Cat2; set => Cat2 = value; }
        private bool st { get => DiscountYes; set => DiscountYes = value; }
        private List<Control> backBoxes { get => activeControlList; set => activeControlList = value; }
        private int colors { get => HotKeyMode; set => HotKeyMode = value; }
        private int i { get => defWidth; set => defWidth = value; }
        private int trueDegree { get => defHeight; set => defHeight = value; }
        private Keys keyCode { get => lasthotkey; set => lasthotkey = value; }
        private bool gridEnterFlag { get => KeyUpWork; set => KeyUpWork = value; }
        private System.Windows.Forms.Timer WarningClearTimer { get => timer1; set => timer1 = value; }
        private DevExpress.XtraEditors.LookUpEdit cbWhoChoose { get => c_WhouseParent; set => c_WhouseParent = value; }
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView2 { get => bandedGridView1; set => bandedGridView1 = value; }
    }
}
