// Stand-in for the VL.Xml library's XMLWriter (Reactive) node (generated namespace _VL_Xml_, outside runtime, written from the callers): writes each XElement an observable pushes to a file.
using System;
using System.Xml.Linq;
using VL.Core;

namespace _VL_Xml_.System.XML
{
    public class XMLWriter_Reactive_MqVhXYAsYAJNTdWUWjIBSd : VLObject, IDisposable
    {
        readonly object gate = new object();
        IObservable<XElement> source;
        IDisposable subscription;
        global::System.Threading.Thread subscribingThread;
        string filePath;
        bool written;
        bool success = true;

        public static XMLWriter_Reactive_MqVhXYAsYAJNTdWUWjIBSd Create(NodeContext Node_Context)
            => new XMLWriter_Reactive_MqVhXYAsYAJNTdWUWjIBSd(Node_Context, NewIdentity());

        /// <summary>Subscribes to Element (again when a new observable comes in) and writes every element pushed after that to the file
        /// at the path given on the latest call; a value the observable replays while being subscribed to is an old one and is not written.
        /// Written is true when a write happened since the last call; Success tells whether the last write worked.</summary>
        public XMLWriter_Reactive_MqVhXYAsYAJNTdWUWjIBSd Update(global::VL.Lib.IO.Path File_Path_In, IObservable<XElement> Element_In, out bool Written_Out, out bool Success_Out)
        {
            lock (gate)
                filePath = (string)File_Path_In;
            if (!ReferenceEquals(Element_In, source))
            {
                subscription?.Dispose();
                source = Element_In;
                subscribingThread = global::System.Threading.Thread.CurrentThread;
                try
                {
                    subscription = Element_In?.Subscribe(Write);
                }
                finally
                {
                    subscribingThread = null;
                }
            }
            lock (gate)
            {
                Written_Out = written;
                Success_Out = success;
                written = false;
            }
            return this;
        }

        void Write(XElement element)
        {
            if (subscribingThread == global::System.Threading.Thread.CurrentThread)
                return;
            lock (gate)
            {
                try
                {
                    var directory = global::System.IO.Path.GetDirectoryName(global::System.IO.Path.GetFullPath(filePath));
                    global::System.IO.Directory.CreateDirectory(directory);
                    new XDocument(element).Save(filePath);
                    success = true;
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine($"XMLWriter: cannot write {filePath}: {e.Message}");
                    success = false;
                }
                written = true;
            }
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            source = null;
        }

        public XMLWriter_Reactive_MqVhXYAsYAJNTdWUWjIBSd(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
    }
}
