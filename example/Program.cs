// The start: plays Android's part, handing the app's assembly to the stand-in device, which reads
// commands from standard input (see README.md).
return Android.Device.Run(typeof(Talnovel.MainActivity).Assembly, System.Console.In);
