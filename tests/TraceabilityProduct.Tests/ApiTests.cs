/*
 * Tests the program's API client, PrinenoApi.CallAPI, against the ApiServer script and against a
 * port with no server, plus the Add Assy button on the development view. Call starts a request and
 * waits through Ui.WaitFor until its task completes. Login builds the request shape the client
 * takes: an api_type plus a data object holding route, action and credentials. The endpoint is a
 * shared setting, so the no-server test saves it and restores it in finally.
 */
using System.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using TraceabilityProduct.Dialogs;
using TraceabilityProduct.Lib;
using TraceabilityProduct.Sources;
using Xunit;

namespace TraceabilityProduct.Tests
{
    public class ApiTests
    {
        /// <summary>
        /// Result is read only after the task completes; a faulted task throws an
        /// AggregateException here.
        /// </summary>
        private static dynamic Call(dynamic request)
        {
            Task<dynamic> call = PrinenoApi.CallAPI(request);
            Ui.WaitFor(() => call.IsCompleted);
            return call.Result;
        }

        private static dynamic Login(string password)
        {
            dynamic data = new ExpandoObject();
            data.route = "users";
            data.action = "login";
            data.username = "admin";
            data.password = password;
            dynamic request = new ExpandoObject();
            request.api_type = API_Type.Login;
            request.data = data;
            return Call(request);
        }

        [Fact]
        public void DevelopmentAddAssyCreatesTheAssemblyAndPrintsIt()
        {
            Views.Run(VIEW.DEVELOPMENT, server => { }, (main, server) =>
            {
                Ui.Get<TabControl>(main.formDevelopment, "tabControlDev").SelectedTab = Ui.Get<TabPage>(main.formDevelopment, "tabPageAPI");
                Ui.OnDialog<DialogAssy>(d => Views.Fill(d, "Serial", "DEV-SERIAL", "Model id", "5", "User id", "6"));
                string printed = Views.Printed(() => Ui.Get<Button>(main.formDevelopment, "btnAddAssy").PerformClick());
                // The setup action is empty, so Assert.Single also proves that the click created
                // exactly one record.
                JToken created = Assert.Single(server.List("assys"));
                Assert.Equal("DEV-SERIAL", (string)created["assy_serial"]);
                // The API client prints the reply first; the form prints the record after it.
                string after_reply = printed.Substring(printed.LastIndexOf("WebAPIAssy end")).Replace("\r", "");
                // Carriage returns were stripped, so the expected block uses bare newlines on
                // either line ending; if the reply marker is missing, LastIndexOf gives -1 and
                // Substring throws, which fails the test.
                Assert.Contains("---WebAssy id=" + created["assy_id"] + " Information---\nassy_serial = DEV-SERIAL\n", after_reply);
            });
        }

        [Fact]
        public void LoginReturnsTokenStatusMessageAndSession()
        {
            Ui.Run(() =>
            {
                using (var server = new ApiServer())
                {
                    dynamic ok = Login("secret");
                    Assert.Equal("200", (string)ok.status);
                    Assert.Equal("Logged in as admin", (string)ok.message);
                    // A login token is 32 lowercase hex characters.
                    Assert.Matches("^[0-9a-f]{32}$", (string)ok.token);
                    Assert.Equal("admin", (string)((JObject)ok.list_data)["username"]);

                    // Same server with a wrong password: status 401 and a null token.
                    dynamic refused = Login("wrong");
                    Assert.Equal("401", (string)refused.status);
                    Assert.Equal("Wrong username or password", (string)refused.message);
                    Assert.Null(refused.token);
                }
            });
        }

        [Fact]
        public void NoServerGivesLossOfConnectionWithTheErrorAndADialog()
        {
            Ui.Run(() =>
            {
                string endpoint = MyParam.parameter.common_param.api_endpoint;
                // Nothing is started on this port, so the login has no server to reach; the old
                // endpoint is restored in finally because later tests share the setting.
                MyParam.parameter.common_param.api_endpoint = "http://127.0.0.1:" + Ui.FreePort() + "/";
                try
                {
                    Ui.Messages.Clear();
                    dynamic result = Login("secret");
                    Assert.Equal(MyDefine.API_LOSS_CONNECTION, (string)result.status);
                    Assert.False(string.IsNullOrEmpty((string)result.message));
                    Assert.Null(result.token);
                    // The error message appears only after the call returns, so the test waits for
                    // exactly one, which must carry the same status and message as the result.
                    Ui.WaitFor(() => Ui.Messages.Count == 1);
                    Assert.Equal("Error: LogIn " + MyDefine.API_LOSS_CONNECTION + ":" + (string)result.message, Ui.Messages[0]);
                }
                finally
                {
                    MyParam.parameter.common_param.api_endpoint = endpoint;
                }
            });
        }
    }
}
