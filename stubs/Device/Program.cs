// The console device's start: runs the app (GlobalClass's assembly) on standard input and output.
return ConsoleDevice.Device.Main (typeof (com.cybeto.MurshidApp.GlobalClass).Assembly, System.Console.In, System.Console.Out);
