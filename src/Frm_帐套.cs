/*
 * Lets the user pick an account set from the databases listed over the connection in _conMsg, then
 * switches the program to it. Loading reconnects and fills the grid. Confirming, by button or
 * double-click, writes the chosen name into both the global setting and _conMsg, reconnects, loads
 * server settings and saves local ones. Closing without OK reconnects using the name the global
 * setting holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Frame.Database;

namespace Common
{
    public partial class Frm_帐套 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Load writes to it and connects with it straight away, so a caller sets it before the
        /// form is shown.
        /// </summary>
        public ConnectMsg _conMsg;

        public Frm_帐套()
        {
            InitializeComponent();
        }
        private void Frm_帐套_Load(object sender, EventArgs e)
        {
            dgv_账套.AutoGenerateColumns = false;
            RefreshDatabase();
        }
        private void RefreshDatabase()
        {
            _conMsg.sIniDataBase = "";
            if ( !Check_Connect() ) return;

            DataSet ds = new Frame.FrmD_帐套管理().SQLDatabaseList( _conMsg );
            // A null result clears the grid instead of leaving a stale list.
            if ( ds == null )
            {
                dgv_账套.DataSource = null;
                return;
            }
            dgv_账套.DataSource = ds.Tables[0];
        }
        private bool Check_Connect()
        {
            // Closes the shared connection first, so each call reconnects from _conMsg alone.
            DBConnect p = base_db.dbFunction;
            p.DbConnect1.Close();
            if ( p.IniConnect( _conMsg ) )
            {
                return true;
            }
            MessageBox.Show( "请在\"工具\"->\"参数设置\"中进行相关设置。\r\n" + p.sErrMsg );
            // Every path after a failed connection returns false; with an Access database, no
            // password prompt follows the message.
            if ( Frame.global_Set.isAccessDatabase ) return false;

            FrmD_InputPath frm = new FrmD_InputPath();
            frm._InputType = "sqlsrc";
            if ( frm.ShowDialog() == DialogResult.Cancel ) return false;
            if ( frm._strName.Trim() == Frame.global_Set.sDBToolPwd )
            {
                new SG_Manager().ShowDialog();
                MessageBox.Show( "设置已修改，请重新选择帐套。" );
            }
            else
            {
                MessageBox.Show( "密码错误！" );
            }
            return false;
        }
        private void btn_Ok_Click( object sender, EventArgs e )
        {
            String dbName;
            if ( dgv_账套.CurrentRow == null ) return;

            dbName = dgv_账套.CurrentRow.Cells[帐套名称.Name].Value.ToString();
            String oldDbName = Frame.global_Set.sIniDataBase;
            Frame.global_Set.sIniDataBase = dbName;
            _conMsg.sIniDataBase = dbName;
            // Each failure puts back the old global name and sets Cancel, so FormClosing
            // reconnects with that old name.
            if ( Check_Connect() == false )
            {
                Frame.global_Set.sIniDataBase = oldDbName;
                DialogResult = DialogResult.Cancel;
                return;
            }
            if ( !Frame.global_Set.LoadAll_ServerSetting() )
            {
                Frame.global_Set.sIniDataBase = oldDbName;
                DialogResult = DialogResult.Cancel;
                return;
            }
            Frame.global_Set.SaveAll_LocalSetting();
        }
        private void dgv_账套_CellDoubleClick( object sender, DataGridViewCellEventArgs e )
        {
            btn_Ok.PerformClick();
        }

        private void Frm_帐套_FormClosing( object sender, FormClosingEventArgs e )
        {
            if ( this.DialogResult != DialogResult.OK )
            {
                _conMsg.sIniDataBase = Frame.global_Set.sIniDataBase;
                Check_Connect();
            }
        }
    }
}
