/*
 * Registers the console host, then keeps the entry point open until a line is read.
 */
using System;
using Resto.Front.Api;

var host = new ConsoleHost(args);
PluginContext.Log = host;
PluginContext.Operations = host;
using (new Plugin.EntryPoint())
{
  Console.ReadLine();
}
