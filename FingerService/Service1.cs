namespace FingerService
{
	using System;
	using System.Data;
	using System.Web;
	using System.Web.Services;
    using System.Data.OleDb;
	
	/// <summary>
	/// Summary description for Service1.
	/// </summary>
    [WebService(Namespace="http://www.fenrevio.com/fngservices/", 
          Description="User Finger Service (pulls user information from database)")]
	public class Service1 : System.Web.Services.WebService
	{
		public Service1()
		{
			//CODEGEN: This call is required by the ASP.NET Web Services Designer
			InitializeComponent();
		}

		private void InitializeComponent()
		{
		}

		protected override void Dispose(bool disposing)
		{
		}

		/// <summary>
		/// Returns the residents matching the given first and last name.
		/// </summary>
		[WebMethod]
        public DataSet Finger(string strFirst, string strLast)
        {
            // Created before the try so the error path still has a data set to return.
            DataSet ds = new DataSet();

            // Any failure in this block, including a null name (Length throws), ends in the catch
            // and returns the data set with no table.
            try
            {
                // Make sure we have something to work with.
                if( strFirst.Length == 0 || strLast.Length == 0 )
                {
                    // Throwing jumps to the catch, so an empty first or last name returns an empty
                    // data set.
                    throw new Exception();
                }

                // Build the SQL Command
                string szSQL = "SELECT * FROM Residents WHERE first = ? AND last = ?";
                
                // Define and Create Command Objects
                string szConnString = System.Configuration.ConfigurationSettings.AppSettings["ConnectionString"];
                OleDbConnection  conn     = new OleDbConnection( szConnString );
                OleDbCommand     cmd      = new OleDbCommand( szSQL, conn );
                // OLE DB matches parameters by position, not by name, so these two must stay in
                // the same order as the ? placeholders in the SQL.
                cmd.Parameters.AddWithValue( "first", strFirst );
                cmd.Parameters.AddWithValue( "last", strLast );
                OleDbDataAdapter myAdap   = new OleDbDataAdapter( cmd );
                
                // Open the connection and fill the data set
                conn.Open();
                try
                {
                    // Fill puts the rows in a table named "Residents".
                    myAdap.Fill( ds, "Residents" );
                }
                finally
                {
                    conn.Close();
                }
            }
            // dump error and ds without data set.
            catch( Exception ex )
            {}

            // pass back the results if any
            return ds;
		}
	}
}
