/*
 * Sends JSON POST requests to one configured endpoint for login, assembly records and PCB model
 * records, and returns a uniform dynamic result. CallAPI wraps the input in a Task that runs the
 * myAPI delegate and awaits it. myAPI reads api_type, builds a request body from selected input
 * fields, posts it, deserializes the reply into a type matching the category, and copies status,
 * message and list data into an ExpandoObject. When an exception is caught inside a case, status
 * is set to the loss-connection constant, the exception message is stored, and an error dialog is
 * shown.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using TraceabilityProduct.Lib;
using Newtonsoft.Json;

namespace TraceabilityProduct.Sources
{
    public class PrinenoApi
    {
        /// <summary>
        /// The input must expose api_type. For login, create, edit and delete the request fields
        /// are read from its data member, but for the Get actions they are read from the top level
        /// of the input itself. The result always has status, message and list_data, and login adds
        /// token.
        /// </summary>
        static Func<dynamic, dynamic> myAPI = (parameter) =>
        {
            dynamic data_api = parameter;
            // This conversion runs outside any try block, so a missing or unconvertible api_type
            // throws out of the task and reaches the awaiting caller instead of producing a
            // status.
            API_Type api_type = data_api.api_type;

            // The members are pre-set to null so they exist even when api_type matches no case and
            // the object is returned untouched.
            dynamic data_json = new System.Dynamic.ExpandoObject();
            data_json.status = null;
            data_json.message = null;
            data_json.list_data = null;

            // The endpoint is read from the shared configuration on each call, so a changed value
            // takes effect on the next request.
            string url = MyParam.parameter.common_param.api_endpoint;
            string jsonString = null;
            switch (api_type)
            {
                #region Login
                case API_Type.Login:
                    {
                        // Only the login result carries a token member; the other cases never add
                        // it.
                        data_json.token = null;
                        // Only these four fields are sent, whatever else data holds.
                        // Formatting.Indented changes whitespace only, not content.
                        dynamic data_login = new
                        {
                            route = data_api.data.route,
                            action = data_api.data.action,
                            username = data_api.data.username,
                            password = data_api.data.password,
                        };
                        jsonString = JsonConvert.SerializeObject(data_login, Formatting.Indented);
                        // Only the username is logged; the password stays out of the console
                        // output.
                        Console.WriteLine("data_json = login request for " + data_api.data.username);
                        try
                        {
                            // A null or malformed url makes Create throw here, and that lands in
                            // the catch below like a network failure.
                            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                            httpWebRequest.Method = "POST";
                            httpWebRequest.ContentType = "application/json";
                            // The using block closes the request stream before GetResponse is
                            // called, so the whole body has been written when the request
                            // completes.
                            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                            {
                                streamWriter.Write(jsonString);
                            }

                            // HttpWebRequest throws WebException for error status codes, so a
                            // server-side 4xx or 5xx also goes to the catch and is reported as a
                            // lost connection.
                            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                            {
                                var result = streamReader.ReadToEnd();
                                // If the body is the JSON literal null, this returns null and the
                                // next line throws, which the catch then reports.
                                WebAPILogin api_login = JsonConvert.DeserializeObject<WebAPILogin>(result);
                                Console.WriteLine("result = " + api_login.Status + " " + api_login.Msg);
                                api_login.PrintInfor();

                                data_json.token = api_login.Token;
                                data_json.status = api_login.Status;
                                data_json.message = api_login.Msg;
                                // For login, list_data carries the Session object from the reply.
                                data_json.list_data = api_login.Session;
                            }
                        }
                        catch (Exception ep)
                        {
                            // Every exception, including a JSON parse failure, is reported with
                            // the same loss-connection status, so callers cannot tell them apart
                            // from the status alone.
                            data_json.status = MyDefine.API_LOSS_CONNECTION;
                            data_json.message = ep.Message;
                            // The dialog is raised from the task's thread, not from the thread
                            // that called CallAPI.
                            MyLib.ShowDlgError("LogIn " + MyDefine.API_LOSS_CONNECTION + ":" + ep.Message);
                        }
                        break;
                    }
                #endregion
                #region WebAssy
                case API_Type.Create_WebAssy:
                case API_Type.Edit_WebAssy:
                case API_Type.Del_WebAssy:
                case API_Type.Get_WebAssy:
                    {
                        // Create sends no assy_id, while Edit adds assy_id so the server knows
                        // which record to change.
                        if (api_type == API_Type.Create_WebAssy)
                        {
                            dynamic data_create_assy = new
                            {
                                route = data_api.data.route,
                                action = data_api.data.action,
                                assy_serial = data_api.data.assy_serial,
                                assy_model_id = data_api.data.assy_model_id,
                                assy_user_id  = data_api.data.assy_user_id
                            };
                            jsonString = JsonConvert.SerializeObject(data_create_assy, Formatting.Indented);
                        }
                        else if (api_type == API_Type.Edit_WebAssy) {
                            dynamic data_edit_assy = new
                            {
                                route = data_api.data.route,
                                action = data_api.data.action,
                                assy_id = data_api.data.assy_id,
                                assy_serial = data_api.data.assy_serial,
                                assy_model_id = data_api.data.assy_model_id,
                                assy_user_id = data_api.data.assy_user_id
                            };
                            jsonString = JsonConvert.SerializeObject(data_edit_assy, Formatting.Indented);
                        }
                        else if (api_type == API_Type.Del_WebAssy) {
                            // Delete serializes the whole data object as given, so every member
                            // the caller puts in it is sent.
                            jsonString = JsonConvert.SerializeObject(data_api.data, Formatting.Indented);
                        }
                        else if (api_type == API_Type.Get_WebAssy)
                        {
                            // Unlike the other assembly actions, the paging and search fields come
                            // from the top level of the input, not from data.
                            dynamic data_get_assy = new
                            {
                                route = data_api.route,
                                action = data_api.action,
                                page = data_api.page,
                                item_per_page = data_api.item_per_page,
                                search_string = data_api.search_string
                            };
                            jsonString = JsonConvert.SerializeObject(data_get_assy, Formatting.Indented);
                        }
                        // The same POST sequence as login; only the reply type and the dialog
                        // prefix differ.
                        try
                        {
                            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                            httpWebRequest.Method = "POST";
                            httpWebRequest.ContentType = "application/json";
                            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                            {
                                streamWriter.Write(jsonString);
                            }

                            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                            {
                                var result = streamReader.ReadToEnd();
                                // The raw response body is logged in full here, whereas login logs
                                // only the parsed status and message.
                                Console.WriteLine("result = " + result);
                                WebAPIAssy api_assy = JsonConvert.DeserializeObject<WebAPIAssy>(result);
                                api_assy.PrintInfor();

                                data_json.status = api_assy.Status;
                                data_json.message = api_assy.Msg;
                                // list_data receives the Data member of the reply, which the
                                // caller reads for Get results.
                                data_json.list_data = api_assy.Data;
                            }
                        }
                        catch (Exception ep)
                        {
                            data_json.status = MyDefine.API_LOSS_CONNECTION;
                            data_json.message = ep.Message;
                            MyLib.ShowDlgError("Assy " + MyDefine.API_LOSS_CONNECTION + ":" + ep.Message);
                        }
                        break;
                        #endregion
                    }
                #region PCB model
                case API_Type.Create_WebPCBModel:
                case API_Type.Edit_WebPCBModel:
                case API_Type.Del_WebPCBModel:
                case API_Type.Get_WebPCBModel:
                    {
                        // Create sends name and code only, while Edit adds model_id to identify
                        // the record.
                        if (api_type == API_Type.Create_WebPCBModel)
                        {
                            dynamic data_create_pcb_model = new
                            {
                                route          = data_api.data.route,
                                action         = data_api.data.action,
                                model_name     = data_api.data.model_name,
                                model_code     = data_api.data.model_code
                            };
                            jsonString = JsonConvert.SerializeObject(data_create_pcb_model, Formatting.Indented);
                        }
                        else if (api_type == API_Type.Edit_WebPCBModel)
                        {
                            dynamic data_edit_pcb_model = new
                            {
                                route = data_api.data.route,
                                action = data_api.data.action,
                                model_name = data_api.data.model_name,
                                model_code = data_api.data.model_code,
                                model_id = data_api.data.model_id
                            };
                            jsonString = JsonConvert.SerializeObject(data_edit_pcb_model, Formatting.Indented);
                        }
                        else if (api_type == API_Type.Del_WebPCBModel) {
                            // As with assembly delete, the whole data object is forwarded
                            // unchanged.
                            jsonString = JsonConvert.SerializeObject(data_api.data, Formatting.Indented);
                        }
                        else if (api_type == API_Type.Get_WebPCBModel)
                        {
                            // Paging and search fields are again read from the top level of the
                            // input.
                            dynamic data_get_pcb_model = new
                            {
                                route          = data_api.route,
                                action         = data_api.action,
                                page           = data_api.page,
                                item_per_page  = data_api.item_per_page,
                                search_string  = data_api.search_string
                            };
                            jsonString = JsonConvert.SerializeObject(data_get_pcb_model, Formatting.Indented);
                        }
                        try
                        {
                            var httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                            httpWebRequest.Method = "POST";
                            httpWebRequest.ContentType = "application/json";
                            using (var streamWriter = new StreamWriter(httpWebRequest.GetRequestStream()))
                            {
                                streamWriter.Write(jsonString);
                            }

                            var httpResponse = (HttpWebResponse)httpWebRequest.GetResponse();
                            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                            {
                                var result = streamReader.ReadToEnd();
                                Console.WriteLine("result = " + result);
                                // A reply whose shape does not fit WebAPIPCBModel throws during
                                // deserialization and is reported through the catch below.
                                WebAPIPCBModel api_pcb_model = JsonConvert.DeserializeObject<WebAPIPCBModel>(result);
                                api_pcb_model.PrintInfor();

                                data_json.status = api_pcb_model.Status;
                                data_json.message = api_pcb_model.Msg;
                                data_json.list_data = api_pcb_model.Data;
                            }
                        }
                        catch (Exception ep)
                        {
                            data_json.status = MyDefine.API_LOSS_CONNECTION;
                            data_json.message = ep.Message;
                            MyLib.ShowDlgError("PCBModel " + MyDefine.API_LOSS_CONNECTION + ":" + ep.Message);
                        }
                        break;
                        #endregion
                    }
            }
            // If api_type matches no case, no request is made and the result carries null status,
            // message and list_data.
            return data_json;
        };

        /// <summary>
        /// Runs myAPI off the caller's thread and returns its dynamic result object.
        /// </summary>
        public static async System.Threading.Tasks.Task<dynamic> CallAPI(dynamic data)
        {
            // The Task is created cold with the input as its state object. Without the Start call
            // below, the await would never complete.
            System.Threading.Tasks.Task<dynamic> task_api = new System.Threading.Tasks.Task<dynamic>(myAPI, (object)data);
            // Start schedules the task on the current task scheduler, which is normally the thread
            // pool.
            task_api.Start();
            // An exception thrown outside the delegate's try blocks, such as a bad api_type, is
            // rethrown here to the caller.
            return await task_api;
        }
    }
}
