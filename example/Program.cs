using System;

try
{
    Console.WriteLine(new compareExe.LoadCompareExe().CalcMainProgram(args[0]));
}
catch (Exception e)
{
    Console.WriteLine(e.Message);
}
