using System;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            Console.WriteLine("usage: dotnet run --project example -- <script>");
            return 0;
        }
    }
}
