// Stand-in for the VL.Xml library's XMLReader node (generated namespace _VL_Xml_, outside runtime, written from the callers): reads an XML file into an XElement.
using System;
using System.Xml.Linq;
using VL.Core;

namespace _VL_Xml_.System.XML
{
    public class XMLReader_OcM6yTDIunKLXht5WzCyyW : VLObject, IDisposable
    {
        XElement element;

        public static XMLReader_OcM6yTDIunKLXht5WzCyyW Create(NodeContext Node_Context)
            => new XMLReader_OcM6yTDIunKLXht5WzCyyW(Node_Context, NewIdentity());

        /// <summary>Reads the file's root element when Read is true; a missing or malformed file throws.
        /// While Read is false the element of the last read is kept.</summary>
        public XMLReader_OcM6yTDIunKLXht5WzCyyW Update(global::VL.Lib.IO.Path File_Path_In, bool Read_In, out XElement Element_Out)
        {
            if (Read_In)
                element = XDocument.Load((string)File_Path_In).Root;
            Element_Out = element;
            return this;
        }

        public void Dispose()
        {
        }

        public XMLReader_OcM6yTDIunKLXht5WzCyyW(NodeContext __context__, uint __identity__) : base(__context__, __identity__)
        {
        }
    }
}
