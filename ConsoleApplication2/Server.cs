using System;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Runtime.Remoting;

public class MathServer 
{
    public MathServer()
    {
    }
}

namespace ConsoleApplication2
    {
class Program
{
    public static int Main()
    {
        // create the http channel
        HttpChannel chnl = new HttpChannel(9050);
        ChannelServices.RegisterChannel(chnl, false);

        // register the remote class 
        //   that allows a client to activate the server object
        // using the type
        RemotingConfiguration.RegisterWellKnownServiceType(Type.GetType("MyMathClass, ClassLibrary1"), "MyMathServer", WellKnownObjectMode.SingleCall);

        // wait for keystroke before exiting
        Console.WriteLine("Click <enter> to close the server ...");
        Console.ReadLine();
        return 0;
    }    
}
    }
