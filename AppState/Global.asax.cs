using System;
using System.Configuration;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;

namespace AppState 
{
	/// <summary>
	/// Summary description for Global.
	/// </summary>
	public class Global : System.Web.HttpApplication
	{
		protected void Application_Start(Object sender, EventArgs e)
		{
            // SQL-kommando för att hämta data från DB

            DataSet ds = new DataSet();

            string GetData;
            string connectionstring = ConfigurationSettings.AppSettings["ConnectionString"];

            GetData = string.Format("SELECT * FROM AppState");

            OleDbConnection conn = new OleDbConnection(connectionstring);
            OleDbCommand cmd = new OleDbCommand(GetData, conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            conn.Open();
            try
            {
                // Only the first row is read, and its second column becomes the starting count. It is
                // stored as a string, in the same form the web method writes. An empty table throws
                // here.
                adapter.Fill(ds, "AppState");
               

                //Läs in sparad data
                Application["Hits"]=ds.Tables[0].Rows[0][1].ToString();
            }
            finally
            {
                conn.Close();
            }



		}
		protected void Session_Start(Object sender, EventArgs e)
		{
		}
		protected void Application_BeginRequest(Object sender, EventArgs e)
		{

		}
		protected void Application_EndRequest(Object sender, EventArgs e)
		{
		}
		protected void Session_End(Object sender, EventArgs e)
		{
		}
		

        protected void Application_End(Object sender, EventArgs e)
        {
            //  Put the code that is to be executed when the Application
            //  is shut down into this method.  This can be any arbitrary
            //  code, as opposed to the Application_Error() event, which
            //  only executes when an unhandled error is encountered.  
            //  Application_End is typically used to perform application-specific
            //  cleanup, such as clearing the Application collection or stopping
            //  any background threads started by Application_Start.

            //Spara applikationens hitscount

            DataSet ds = new DataSet();
            
            string GetData;
            string connectionstring = ConfigurationSettings.AppSettings["ConnectionString"];

            GetData = string.Format("SELECT * FROM AppState");

            OleDbConnection conn = new OleDbConnection(connectionstring);
            OleDbCommand cmd = new OleDbCommand(GetData, conn);
            OleDbDataAdapter adapter = new OleDbDataAdapter(cmd);
            conn.Open();
            try
            {
                adapter.Fill(ds, "AppState");
                // The table is read again so the first row can be overwritten in place. Column 0 is
                // set to 1 and column 1 to the current count.
                ds.Tables[0].Rows[0][0]=1;
                ds.Tables[0].Rows[0][1]=Convert.ToInt32(Application["Hits"]);
                // The builder derives the update command from the SELECT. This needs a primary key or
                // unique column in the returned table.
                OleDbCommandBuilder builder = new OleDbCommandBuilder(adapter);
                adapter.Update(ds, "AppState");
            }
            finally
            {
                conn.Close();
            }
           
        }
	}
}
