/*
 * Holds the route and action names that request objects are built from by index. Log prints them
 * with the configured endpoint to the console.
 */
using System;
using System.Collections.Generic;

namespace TraceabilityProduct.Lib
{
    /// <summary>
    /// Route and action names the web API understands.
    /// </summary>
    public static class APIParamCustomer
    {
        /// <summary>
        /// Callers pick entries by position, so reordering either list changes which route or
        /// action a request names.
        /// </summary>
        public static List<string> list_router = new List<string> { "models", "assys", "users", "data" };
        public static List<string> list_action = new List<string> { "delete", "listing", "create", "edit", "login" };

        public static void Log()
        {
            Console.WriteLine("endpoint = " + MyParam.parameter.common_param.api_endpoint);
            Console.WriteLine("routers = " + string.Join(", ", list_router));
            Console.WriteLine("actions = " + string.Join(", ", list_action));
        }
    }
}
