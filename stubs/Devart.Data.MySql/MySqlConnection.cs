// Stands in for Devart dotConnect for MySQL (Devart.Data.MySql): connection, connection string, transaction, exception; the work is handed on to MySql.Data.
using System;
using System.Data;
using System.Data.Common;
using My = MySql.Data.MySqlClient;

namespace Devart.Data.MySql
{
    public enum MySqlProtocol { Socket, Http }

    public class HttpOptions
    {
        public string Host { get; set; }
        public int Port { get; set; }
        public string User { get; set; }
        public string Password { get; set; }
        public string Url { get; set; }
    }

    public class MySqlConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string Host { get => Get("Host"); set => this["Host"] = value; }
        public int Port { get => Convert.ToInt32(Get("Port") ?? "3306"); set => this["Port"] = value; }
        public string Database { get => Get("Database"); set => this["Database"] = value; }
        public string UserId { get => Get("User Id"); set => this["User Id"] = value; }
        public string Password { get => Get("Password"); set => this["Password"] = value; }
        public string Charset { get => Get("Charset"); set => this["Charset"] = value; }
        public MySqlProtocol Protocol { get => (MySqlProtocol)Enum.Parse(typeof(MySqlProtocol), Get("Protocol") ?? "Socket", true); set => this["Protocol"] = value.ToString(); }
        public bool Embedded { get => Convert.ToBoolean(Get("Embedded") ?? "false"); set => this["Embedded"] = value; }
        public string ServerParameters { get => Get("Server Parameters"); set => this["Server Parameters"] = value; }
        public int ConnectionTimeout { get => Convert.ToInt32(Get("Connection Timeout") ?? "15"); set => this["Connection Timeout"] = value; }

        public MySqlConnectionStringBuilder() { }
        public MySqlConnectionStringBuilder(string connectionString) { ConnectionString = connectionString; }

        private string Get(string key) => TryGetValue(key, out object v) ? Convert.ToString(v) : null;

        /// <summary>The same settings as a MySql.Data connection string. The HTTP tunnel and the embedded server have no counterpart there.</summary>
        internal string ToMySqlData()
        {
            if (Protocol == MySqlProtocol.Http)
                throw new NotSupportedException("The HTTP tunnel (Protocol=Http, tunnel.php) is not supported by this MySQL connector; connect to the server directly.");
            if (Embedded)
                throw new NotSupportedException("The embedded MySQL server (Embedded=true) is not supported by this MySQL connector; use a MySQL/MariaDB server.");
            // Devart passes '@name' user variables through to the server, reads zero dates and gives TINYINT(1) as a number; MySql.Data does so only with these options.
            var m = new My.MySqlConnectionStringBuilder { AllowUserVariables = true, ConvertZeroDateTime = true, TreatTinyAsBoolean = false };
            foreach (string key in Keys)
            {
                string value = Convert.ToString(this[key]);
                switch (key.Replace(" ", "").ToLowerInvariant())
                {
                    case "host": m.Server = value; break;
                    case "userid": m.UserID = value; break;
                    case "charset": m.CharacterSet = value; break;
                    case "protocol": case "embedded": case "serverparameters": break;
                    default: m[key] = value; break;
                }
            }
            return m.ConnectionString;
        }
    }

    public class MySqlConnection : DbConnection
    {
        internal readonly My.MySqlConnection Inner = new My.MySqlConnection();
        private MySqlConnectionStringBuilder settings = new MySqlConnectionStringBuilder();

        public MySqlConnection() { }

        public override string ConnectionString { get => settings.ConnectionString; set => settings = new MySqlConnectionStringBuilder(value ?? ""); }
        public new int ConnectionTimeout { get => settings.ConnectionTimeout; set => settings.ConnectionTimeout = value; }
        public bool Embedded => settings.Embedded;
        public HttpOptions HttpOptions { get; } = new HttpOptions();
        public override string Database => Inner.State == ConnectionState.Open ? Inner.Database : settings.Database;
        public override string DataSource => settings.Host;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open()
        {
            if (Inner.State != ConnectionState.Closed) Inner.Close();
            Inner.ConnectionString = settings.ToMySqlData();
            MySqlException.Wrap(() => { Inner.Open(); return 0; });
        }

        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public new MySqlTransaction BeginTransaction() => (MySqlTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) =>
            new MySqlTransaction(this, MySqlException.Wrap(() => isolationLevel == IsolationLevel.Unspecified ? Inner.BeginTransaction() : Inner.BeginTransaction(isolationLevel)));
        public new MySqlCommand CreateCommand() => new MySqlCommand { Connection = this };
        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class MySqlTransaction : DbTransaction
    {
        private readonly MySqlConnection connection;
        internal readonly My.MySqlTransaction Inner;

        internal MySqlTransaction(MySqlConnection connection, My.MySqlTransaction inner) { this.connection = connection; Inner = inner; }

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        protected override DbConnection DbConnection => connection;
        public override void Commit() => MySqlException.Wrap(() => { Inner.Commit(); return 0; });
        public override void Rollback() => MySqlException.Wrap(() => { Inner.Rollback(); return 0; });
    }

    public class MySqlException : DbException
    {
        /// <summary>The server or client error number (1045 access denied, 2003 server not reachable…).</summary>
        public int Code { get; }

        public MySqlException(string message, int code, Exception inner) : base(message, inner) { Code = code; }

        internal static T Wrap<T>(Func<T> action)
        {
            try { return action(); }
            catch (My.MySqlException ex)
            {
                // MySql.Data puts a failed login's server error inside its own, and reports an unreachable host as 1042 (2003 in the C client).
                int code = ex.Number == 0 && ex.InnerException is My.MySqlException inner ? inner.Number : ex.Number;
                throw new MySqlException(ex.Message, code == 1042 ? 2003 : code, ex);
            }
        }
    }

    public class MySqlDataTable : DataTable { }
}

namespace Devart.Common { internal static class NamespaceAnchor { } }
