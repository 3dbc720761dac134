/*
 * Records the payment for a table reservation from the cashier form inside one database
 * transaction. SavePayment first checks the current user against a permission code. It then parses
 * the amounts typed on the form and takes one of four near-identical branches, chosen by whether
 * the payment amount is above zero and whether ChkCash is ticked. Each branch writes the rdpayment
 * row, marks the reservation as paid through capnhatDondatban, stamps the customer, cashier and
 * invoice number on hoadonban and chitiethdban, and calls Order.printkitchen, all on the shared
 * auxSqlConnection and sqlTran before the transaction is ended. Invoice printing runs after that,
 * print_number times, and the form then closes.
 */
using System;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using PellaLio;
using PellaLio.Admin;
using DevComponents.DotNetBar;

namespace PellaLio.Admin
{
  public partial class frmdatban_thanhtoan_cashier:OfficeForm
  {
    private static int capnhatDondatban(string sql, string madb, SqlConnection conn, SqlTransaction tran)
    {
      using(SqlCommand cmd=new SqlCommand(sql,conn,tran))
      {
        // AddWithValue infers the parameter type from the string argument, so madb is sent as a
        // Unicode string value.
        cmd.Parameters.AddWithValue("@madb",madb);
        // Returns 0, without an exception, when no row has that madb.
        return cmd.ExecuteNonQuery();
      }
    }

    /// <summary>
    /// Click handler for saving the payment. Nothing is written when the permission check returns
    /// 1. Otherwise all writes share one transaction, and any exception from parsing, SQL or
    /// printing is logged and shown, with the transaction undone only if it has not already ended.
    /// </summary>
    private   void SavePayment(object sender,  System.EventArgs e)
    {
      string sql;
      string username=sessionHandler.getUserName();
      // A result of 1 from mathamkhao.mathamso for this user and code blocks the action: a warning
      // is shown and the method returns before any connection is opened.
      if(mathamkhao.mathamso(username,"'3041'")==1)
      {
        DialogResult dialogResult1=MessageBox.Show(language.chuyensangngonngu(language.vi,"B?n ko?n cÛ quy?n th?c hi?n thao tac nay"),language.chuyensangngonngu(language.vi,"C?nh bÛo"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
        return;
      }else{
        // ClearPool discards idle pooled connections that share this connection string, so the
        // following work runs on a newly opened physical connection; every statement below,
        // including the kitchen print, uses this same connection.
        auxSqlConnection=Connect.GetConnect(connection);
        SqlConnection.ClearPool(auxSqlConnection);
        // Declared outside try so that catch and finally can reach it; it stays null if
        // KhoitaoGiaodich throws, which the null-conditional test in catch allows for.
        SqlTransaction sqlTran=null;
        try
        {
          sqlTran=Connect.KhoitaoGiaodich(auxSqlConnection);
          double tiepkhach=Convert.ToDouble(txttientiepkhach.Text.Trim().Replace(",",""));
          double conlai=Convert.ToDouble(guestCodeBox.Text.Trim().Replace(",",""));
          double thanhtoan=Convert.ToDouble(changeBox.Text.Trim().Replace(",",""));

          // Above zero takes the first pair of branches; zero or negative takes the second pair.
          if(thanhtoan>0)
          {
            // With ChkCash unticked, the rdpayment update leaves mabanbh alone; the ticked branch
            // below also stores the matched maban.
            if(ChkCash.Checked==false)
            {
              // The banbh lookup decides between update and insert: a matching row means the
              // rdpayment row for this reservation and invoice is updated, while no match means a
              // new rdpayment row is inserted.
              DataTable dtbbanbh=DataFunc.getDataTable(auxSqlConnection,"select maban from banbh where madb="+mathamso.timkiemdb(txtmadatban.Text,"9"));
              if(dtbbanbh.Rows.Count>0)
              {
                // The update is keyed on both the reservation code and the invoice number; text
                // fields have single quotes doubled and are sent as N'' Unicode literals.
                sql="update rdpayment "
                   +" set"
                   +" sotien="+functions.giatri_sql(tiepkhach)+","
                   +" kieutt=N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +" ghichu=N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +" ngay_gioghino="+functions.ngay_gio_server(dt_ngayghino,"HTTT Tra truoc")
                   +" where mathamchieu="+functions.giatri_sqlKhongdauphay(txtmadatban.Text)
                   +" and mahoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
                int kq4=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }else{
                // The inserted row carries the same fields as the update above, with tiepkhach
                // stored as sotien.
                sql="insert into rdpayment "
                   +"(mahoadon,mathamchieu,kieutt,sotien,ghichu,ngay_gioghino) "
                   +" values ("+functions.giatri_sqlKhongdauphay(txtmahoadon.Text)+","
                   +functions.giatri_sqlKhongdauphay(txtmadatban.Text)+","
                   +"N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +functions.giatri_sqlso(tiepkhach)+","
                   +"N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +functions.ngay_gio_server(dt_ngayghino,"!")+")";
                int kq2=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }
              // Sets tiennh to the received amount and trangthai to editmode.thanhtoan; madb is
              // supplied as a parameter by capnhatDondatban.
              sql="update dondatban "
                 +" set tiennh="+functions.giatri_sqlso(tiepkhach)
                 +",trangthai='"+editmode.thanhtoan+"'"
                 +" where madb=@madb";
              int kq3=capnhatDondatban(sql,txtmadatban.Text,auxSqlConnection,sqlTran);

              // The time is read from the server inside the transaction and written below into the
              // makhuyenmai column of hoadonban.
              string thoigian=functions.gettime(auxSqlConnection,sqlTran);

              // Takes the text after the last dash of the invoice number, so "HD-0015" gives
              // "0015"; text with no dash is used whole. The result is written as a number to
              // hoadon_num on both invoice tables.
              string hoadonban_num=(txtmahoadon.Text.Split('-')).Length>0?(txtmahoadon.Text.Split('-')[(txtmahoadon.Text.Split('-')).Length-1]):"";
              // Stamps the customer, the cashier, the working date clsdb.ngaylamviec, the fixed
              // Print_TC type, and VND currency at rate 1 onto the invoice header.
              sql="update hoadonban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngaynhap="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh banlanh1")
                 +",manv="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaihoadon="+functions.giatri_sqlKhongdauphay("Print_TC")
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",makhuyenmai="+functions.giatri_sqlKhongdauphay(thoigian)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);

              int kq=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              // Detail rows get the same customer, cashier, date, currency and hoadon_num as the
              // header, so the header and its lines agree for this invoice.
              sql="update chitiethdban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngayorder="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh banlanh4")
                 +",manhanvien="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
              int kq6=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              // Kitchen printing runs inside the transaction, before it ends, so it reads this
              // branch's uncommitted writes on the same connection.
              int ji=Order.printkitchen(txtmadatban.Text,auxSqlConnection,sqlTran);
              // Called once, after the last write of the branch; each branch has its own call, so
              // any new write must go before it.
              Connect.KetthucGiaodich(sqlTran);
            }else{ 
              // Same steps as the unticked branch, except that the rdpayment update also stores
              // mabanbh.
              DataTable dtbbanbh=DataFunc.getDataTable(auxSqlConnection,"select maban from banbh where madb="+mathamso.timkiemdb(txtmadatban.Text,"9"));
              if(dtbbanbh.Rows.Count>0)
              {
                sql="update rdpayment "
                   +" set"
                   +" mabanbh="+dtbbanbh.Rows[0]["maban"].ToString()+","
                   +" sotien="+functions.giatri_sql(tiepkhach)+","
                   +" kieutt=N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +" ghichu=N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +" ngay_gioghino="+functions.ngay_gio_server(dt_ngayghino,"HTTT Tra truoc")
                   +" where mathamchieu="+functions.giatri_sqlKhongdauphay(txtmadatban.Text)
                   +" and mahoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
                int kq4=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }else{
                sql="insert into rdpayment "
                   +"(mahoadon,mathamchieu,kieutt,sotien,ghichu,ngay_gioghino) "
                   +" values ("+functions.giatri_sqlKhongdauphay(txtmahoadon.Text)+","
                   +functions.giatri_sqlKhongdauphay(txtmadatban.Text)+","
                   +"N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +functions.giatri_sqlso(tiepkhach)+","
                   +"N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +functions.ngay_gio_server(dt_ngayghino,"!")+")";
                int kq2=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }
              sql="update dondatban "
                 +" set tiennh="+functions.giatri_sqlso(tiepkhach)
                 +",trangthai='"+editmode.thanhtoan+"'"
                 +" where madb=@madb";
              int kq3=capnhatDondatban(sql,txtmadatban.Text,auxSqlConnection,sqlTran);

              
              string thoigian=functions.gettime(auxSqlConnection,sqlTran);

              string hoadonban_num=(txtmahoadon.Text.Split('-')).Length>0?(txtmahoadon.Text.Split('-')[(txtmahoadon.Text.Split('-')).Length-1]):"";
              sql="update hoadonban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngaynhap="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh banlanh5")
                 +",manv="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaihoadon="+functions.giatri_sqlKhongdauphay("Print_TC")
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",makhuyenmai="+functions.giatri_sqlKhongdauphay(thoigian)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);

              int kq=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              sql="update chitiethdban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngayorder="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh banlanh6")
                 +",manhanvien="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
              int kq6=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              int ji=Order.printkitchen(txtmadatban.Text,auxSqlConnection,sqlTran);
              Connect.KetthucGiaodich(sqlTran);
            }
            // Printing runs after the transaction has ended and is passed no transaction. An
            // exception here still reaches catch, where the ended transaction is left alone.
            for(int b=0; b<print_number; b++)
            {
              Pri.Inhoadonban(this,0,txtmahoadon.Text,auxSqlConnection,null);
            }
          }else{
            // The zero-or-negative branches repeat the positive-amount steps; only the cash branch
            // below adds a dondathang row.
            if(ChkCash.Checked==false)
            {
              DataTable dtbbanbh=DataFunc.getDataTable(auxSqlConnection,"select maban from banbh where madb="+mathamso.timkiemdb(txtmadatban.Text,"9"));
              if(dtbbanbh.Rows.Count>0)
              {
                sql="update rdpayment "
                   +" set"
                   +" sotien="+functions.giatri_sql(tiepkhach)+","
                   +" kieutt=N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +" ghichu=N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +" ngay_gioghino="+functions.ngay_gio_server(dt_ngayghino,"HTTT Tra truoc")
                   +" where mathamchieu="+functions.giatri_sqlKhongdauphay(txtmadatban.Text)
                   +" and mahoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
                int kq4=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }else{
                sql="insert into rdpayment "
                   +"(mahoadon,mathamchieu,kieutt,sotien,ghichu,ngay_gioghino) "
                   +" values ("+functions.giatri_sqlKhongdauphay(txtmahoadon.Text)+","
                   +functions.giatri_sqlKhongdauphay(txtmadatban.Text)+","
                   +"N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +functions.giatri_sqlso(tiepkhach)+","
                   +"N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +functions.ngay_gio_server(dt_ngayghino,"!")+")";
                int kq2=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }
              sql="update dondatban "
                 +" set tiennh="+functions.giatri_sqlso(tiepkhach)
                 +",trangthai='"+editmode.thanhtoan+"'"
                 +" where madb=@madb";
              int kq3=capnhatDondatban(sql,txtmadatban.Text,auxSqlConnection,sqlTran);

              
              string thoigian=functions.gettime(auxSqlConnection,sqlTran);

              string hoadonban_num=(txtmahoadon.Text.Split('-')).Length>0?(txtmahoadon.Text.Split('-')[(txtmahoadon.Text.Split('-')).Length-1]):"";
              sql="update hoadonban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngaynhap="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh banlanh7")
                 +",manv="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaihoadon="+functions.giatri_sqlKhongdauphay("Print_TC")
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",makhuyenmai="+functions.giatri_sqlKhongdauphay(thoigian)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);

              int kq=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              sql="update chitiethdban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngayorder="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh banlanh8")
                 +",manhanvien="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
              int kq6=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              int ji=Order.printkitchen(txtmadatban.Text,auxSqlConnection,sqlTran);
              Connect.KetthucGiaodich(sqlTran);
            }else{
              DataTable dtbbanbh=DataFunc.getDataTable(auxSqlConnection,"select maban from banbh where madb="+mathamso.timkiemdb(txtmadatban.Text,"9"));
              if(dtbbanbh.Rows.Count>0)
              {
                sql="update rdpayment "
                   +" set"
                   +" mabanbh="+dtbbanbh.Rows[0]["maban"].ToString()+","
                   +" sotien="+functions.giatri_sql(tiepkhach)+","
                   +" kieutt=N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +" ghichu=N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +" ngay_gioghino="+functions.ngay_gio_server(dt_ngayghino,"HTTT Tra truoc")
                   +" where mathamchieu="+functions.giatri_sqlKhongdauphay(txtmadatban.Text)
                   +" and mahoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
                int kq4=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }else{
                sql="insert into rdpayment "
                   +"(mahoadon,mathamchieu,kieutt,sotien,ghichu,ngay_gioghino) "
                   +" values ("+functions.giatri_sqlKhongdauphay(txtmahoadon.Text)+","
                   +functions.giatri_sqlKhongdauphay(txtmadatban.Text)+","
                   +"N'"+cmbloaitiepkhach.Text.Trim().Replace("'","''")+"',"
                   +functions.giatri_sqlso(tiepkhach)+","
                   +"N'"+advanceNoteBox.Text.Trim().Replace("'","''")+"',"
                   +functions.ngay_gio_server(dt_ngayghino,"!")+")";
                int kq2=DataFunc.updateData(sql,auxSqlConnection,sqlTran);
              }
              sql="update dondatban "
                 +" set tiennh="+functions.giatri_sqlso(tiepkhach)
                 +",trangthai='"+editmode.thanhtoan+"'"
                 +" where madb=@madb";
              int kq3=capnhatDondatban(sql,txtmadatban.Text,auxSqlConnection,sqlTran);

              
              string thoigian=functions.gettime(auxSqlConnection,sqlTran);

              string hoadonban_num=(txtmahoadon.Text.Split('-')).Length>0?(txtmahoadon.Text.Split('-')[(txtmahoadon.Text.Split('-')).Length-1]):"";
              sql="update hoadonban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngaynhap="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh banlanh9")
                 +",manv="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaihoadon="+functions.giatri_sqlKhongdauphay("Print_TC")
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",makhuyenmai="+functions.giatri_sqlKhongdauphay(thoigian)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);

              int kq=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              sql="update chitiethdban set makh="+functions.giatri_sqlKhongdauphay(txtmakh.Text)
                 +",ngayorder="+functions.ngay_gio_server(clsdb.ngaylamviec, "Update Kh baolanh10")
                 +",manhanvien="+functions.giatri_sqlKhongdauphay(txtthungan.Text)
                 +",loaitien="+functions.giatri_sqlKhongdauphay("VND")
                 +",tygia="+functions.giatri_sqlso(1)
                 +",hoadon_num="+functions.giatri_sqlso(hoadonban_num)
                 +" where sohoadon="+functions.giatri_sqlKhongdauphay(txtmahoadon.Text);
              int kq6=DataFunc.updateData(sql,auxSqlConnection,sqlTran);

              int ji=Order.printkitchen(txtmadatban.Text,auxSqlConnection,sqlTran);


              // Only this branch, with ChkCash ticked and thanhtoan not above zero, inserts a
              // dondathang row holding the invoice number, and it does so before the transaction
              // ends.
              sql="insert into dondathang (sohoadon) values ( "+functions.giatri_sqlKhongdauphay(txtmahoadon.Text)+")";
              int kqq=DataFunc.updateData(sql,auxSqlConnection,sqlTran);


              Connect.KetthucGiaodich(sqlTran);
            }
            for(int b=0; b<print_number; b++)
            {
              Pri.Inhoadonban(this,0,txtmahoadon.Text,auxSqlConnection,null);
            }
          }
          // Reached only when nothing threw; after an error the form stays open so the cashier can
          // retry.
          this.Close();
        }
        catch(Exception ex)
        {
          // The error is logged through connection, separately from auxSqlConnection, and the same
          // message is then shown to the user.
          manageErrorLog.ghilog(connection,functions.dosomething(ex),functions.getErrorLine(ex));
          DialogResult dialogResult2=MessageBox.Show(functions.dosomething(ex),language.chuyensangngonngu(language.vi,"Canh bao"),MessageBoxButtons.OK,MessageBoxIcon.Error);
          // A SqlTransaction's Connection becomes null once the transaction is committed or rolled
          // back, so thoattrave runs only for a transaction that is still pending, such as after a
          // failed statement. A null sqlTran is skipped as well.
          if(sqlTran?.Connection!=null)
            Connect.thoattrave(sqlTran);
        }
        finally
        {
          // Cleanup happens only when the connection reports Open: the connection is closed first
          // and the transaction released after it, and both steps are skipped otherwise.
          if (Connect.wts_running(auxSqlConnection) == ConnectionState.Open)
          {
              Connect.CloseConnection(auxSqlConnection);
              Connect.releaseTransAction(sqlTran);
          }
        }
      }
    }
  }
}
