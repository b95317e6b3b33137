/*
 * Writes the contents of an EFGrid to a file the user picks, as tab-separated text saved under an
 * .xls name, then reports success in a message box. It returns -1 for a null grid, 0 when the
 * dialog is cancelled and 1 after writing.
 */
using System;
using System.Drawing.Printing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EF;
using EI;
using System.Text;
using C1.Win.C1FlexGrid;

namespace SM
{
	//导出excel共同函数
	//使用方法：Class_export_xls.ExportToExcel(Grid,下载说明);
    //注：调用的grid为第1列固定的grid
    public class Class_export_xls
    {
        public static int ExportToExcel(EFGrid grid,string xls_download)
        {
            String papath;
            String pathname;
            String papath1;
            String papath2;
            papath = System.IO.Directory.GetCurrentDirectory();
            SaveFileDialog dlg;
            pathname = null;

            if (grid==null) 
                return -1;

            if (pathname==null) 
            {
                dlg=new SaveFileDialog();
                dlg.Filter="Microsoft Excel (*.xls)|*.xls";

                if (dlg.ShowDialog()==DialogResult.Cancel) return 0;
                
                pathname=dlg.FileName;
            }
            else
            {
                try
                {
                    papath1=Path.GetDirectoryName(pathname);
                    papath2=Path.GetFileName(pathname);
                    if (!Directory.Exists(papath1))
						Directory.CreateDirectory(papath1);
                }
                catch
                {
                    return -2;
                }
            }
            // Selects from row 0 and column 2 to the last row and column, so grid.Clip holds that
            // range as text with tabs between cells; columns 0 and 1 are left out.
            grid.Select(0,2,grid.EFRows-1,grid.EFCols-1,false);
            FileStream fls=new FileStream(pathname,FileMode.Create,FileAccess.Write);
            // Encoding.Default writes with the machine's ANSI code page, so the file's bytes
            // depend on the system locale.
            StreamWriter wrt=new StreamWriter(fls, System.Text.Encoding.Default);
            wrt.Write(grid.Clip);
            wrt.Close();
            fls.Close();
			
            // SaveFileDialog can change the process's current directory, so the directory captured
            // at entry is restored.
            Directory.SetCurrentDirectory(papath);
            MessageBox.Show(xls_download,xls_download+"下载成功!");
            return 1;
        }
    }
}
