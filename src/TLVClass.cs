/*
 * Keeps a BER-style tag-length-value structure as an XDocument tree, where each element is named
 * "x" plus its tag in hex and a leaf's text holds its value as space-separated hex byte pairs.
 * Data enters either by parsing hex text (the string constructors call UnSerialize, which walks
 * tag, length and value bytes and nests children only under tag DFFF34) or by starting from a root
 * tag and calling the Add and Set methods on elements got from GetParentElement or GetTLVElement.
 * The Get methods read values back as raw hex, ASCII text, decimal digits or hex numbers.
 * SerializeTLV rebuilds the hex byte string from the tree and recomputes every length from the
 * current values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace TestPCL
{
    class TLVClass
    {

        /// <summary>
        /// The whole tree; every public method except the static helpers reads or changes it.
        /// </summary>
        private XDocument Document;
        /// <summary>
        /// Name of the root element, "x" plus the root tag in hex; GetParentElement and
        /// SerializeTLV both start from it.
        /// </summary>
        private string idParent;

        /// <summary>
        /// Constructor de la clase TLV
        /// </summary>
        /// <param name="id">Id del tag del primer elemento</param>
        /// <returns></returns>
        public TLVClass(int id)
        {
            Document = new XDocument();
            // An XML name can't begin with a digit, hence the "x" prefix: id 0x6F gives "x6F".
            idParent = "x" + id.ToString("X");
            Document.Add(new XElement(idParent));
        }

        /// <summary>
        /// The input is raw characters, each turned into one hex pair by ToHex before parsing, so
        /// the characters with codes 0x6F and 0x03 become "6F03".
        /// </summary>
        public TLVClass(string TLVSerialize)
        {
            string Hexa = "";
            Document = new XDocument();
            Hexa = ToHex(TLVSerialize).Replace(" ", "");
            UnSerialize(Hexa);
        }

        /// <summary>
        /// Parsing reads fixed two-digit slices, so without RemoveSpace the text must already
        /// contain no whitespace.
        /// </summary>
        public TLVClass(String Hexa, Boolean RemoveSpace)
        {
            Document = new XDocument();
            if (RemoveSpace)
                Hexa = Hexa.Replace(" ", "").Replace("\n", "").Replace("\r", "").Replace("\t", "");
            UnSerialize(Hexa);
        }

        /// <summary>
        /// The root tag is always read as a single byte; its decoded length then bounds the child
        /// loop, and the byte count GetTLVTagLength returns isn't needed here.
        /// </summary>
        private void UnSerialize(string Hexa)
        {
            int Length = 0;
            idParent = "x" + Hexa.Substring(0, 2);
            Document.Add(new XElement(idParent));
            Hexa = Hexa.Substring(2);
            XElement Parent = Document.Element(idParent);
            GetTLVTagLength(ref Hexa, ref Length);
            UnSerialize(Hexa, Parent, Length);
        }

        /// <summary>
        /// Reads siblings until totalLength bytes are used, with LenPos counting the tag, length
        /// and value bytes of each. Hexa is a local copy, so a nested call only sees the value text
        /// it was handed.
        /// </summary>
        private void UnSerialize(string Hexa, XElement Parent, Int32 totalLength)
        {
           int LenPos = 0;
           while (LenPos < totalLength)
           {
                string tag = "";
                int l = 0;
                string value = "";
                long tagNumber = 0;
                
                
                #region tag length obtenida del TLV
                //  TAG;LENGTH;VALUE
                tag = Hexa.Substring(0, 2);
                Hexa = Hexa.Substring(2);
                LenPos++;
                // Padded to eight bits so that Substring(3) is the low five bits; for 9F that is
                // 11111, so another tag byte follows.
                String binarystring = Convert.ToString(Convert.ToInt32(tag, 16), 2).PadLeft(8, '0');
                if (Convert.ToInt32(binarystring.Substring(3), 2) == 0x1F)
                {
                    //  Los siguientes bytes son llamados tag extendidos
                    //  El último no tiene el bit de indicación de continido
                    tag += Hexa.Substring(0, 2);
                    Hexa = Hexa.Substring(2);
                    LenPos++;
                    binarystring = Convert.ToString(Convert.ToInt32(tag.Substring(2), 16), 2).PadLeft(8, '0');
                    // The high bit of the second tag byte means one more byte follows; at most
                    // three tag bytes are read, so 9F02 stops after two.
                    if (Convert.ToInt32(binarystring.Substring(0, 1), 2) == 1)
                    {
                        //  Aun tengo más bytes
                        tag += Hexa.Substring(0, 2);
                        Hexa = Hexa.Substring(2);
                        LenPos++;
                    }
                }
                #endregion

                #region Obtengo el alamaño del valor - en bytes
                //  Aqui sabemos que el elemento es un elemento
                //  Se obtienen los bytes de la longitud del tag del valor
                LenPos += GetTLVTagLength(ref Hexa, ref l);

                #endregion

                //  Se obtienen los bytes del valor del tag
                value = Hexa.Substring(0, l * 2);
                Hexa = Hexa.Substring(l * 2);
                LenPos += l;

                #region Los Bytes de tag, l y value son el nodo correspondiente en TLV
                tagNumber = long.Parse(tag, System.Globalization.NumberStyles.HexNumber);
                // Only DFFF34 is treated as a container: an empty element is added and its value
                // is parsed as children under it. Every other tag is stored as leaf text.
                if (tag.ToUpper() == "DFFF34")
                {
                    AddTLVValue(ref Parent, tagNumber, "");
                    // LastNode is the element AddTLVValue just appended.
                    XElement newParent = (XElement)Parent.LastNode;
                    UnSerialize(value, newParent, l);
                }
                else
                    AddTLVValue(ref Parent, tagNumber, value);
                
                #endregion
           }
        }

        /// <summary>
        /// Decodes a length field at the front of Hexa, removes it, and returns how many bytes it
        /// took. Example: "82 01 2C" gives first byte 0x82 (130), so the next 130-128=2 bytes
        /// "012C" give 300, and 3 is returned.
        /// </summary>
        private static int GetTLVTagLength(ref string Hexa, ref int totalLength)
        {
                    /*  Se obtiene la longitud del tag o de la longitud, le servira sólo para el retorno, el método
                     *  es el mismo definido en la libreria tlv.dll*/
               int LenPos = 1;
               int iLen = 0;
               iLen = Convert.ToInt32(Hexa.Substring(0, 2), 16);
                Hexa = Hexa.Substring(2);
                
                // 0x80 itself falls to the else branch and is read as a length of 128.
                if (iLen > 128)
                {
                    totalLength = Convert.ToInt32(Hexa.Substring(0, (iLen - 128) * 2), 16);
                    Hexa = Hexa.Substring((iLen - 128) * 2);
                    LenPos += iLen - 128;
                }
                else
                {
                    totalLength = iLen;
                }
            return LenPos;
        }

        /// <summary>
        /// Obtiene el elemento padre
        /// </summary>
        /// <returns></returns>
        /// 

        public XElement GetParentElement()
        {
            // The root element, which callers pass to the Add methods to build first-level tags.
            return Document.Element(idParent);
        }

        /// <summary>
        /// Agrega un tag con su valor correspondiete a un elemento interno de un TLV
        /// </summary>
        /// <param name="internalTLV"></param>
        /// <param name="tag"></param>
        /// <param name="value"></param>
        public void AddTLVValue(ref XElement internalTLV, long tag, string value)
        {
            // The value is taken as hex digits and split into pairs, an odd count getting a
            // leading zero: "ABC" is stored as "0A BC".
            internalTLV.Add(new XElement("x" + tag.ToString("X"), AddASpaceToHex(value)));
        }

        public void AddTLVString(ref XElement internalTLV, long tag, string value)
        {
            // Stores the character codes: "OK" becomes "4F 4B".
            internalTLV.Add(new XElement("x" + tag.ToString("X"), ToHex(value)));
        }

        public void AddTLVHex(ref XElement internalTLV, long tag, string value)
        {
            // Any spaces are removed first so the digits can be paired again evenly.
            internalTLV.Add(new XElement("x" + tag.ToString("X"), AddASpaceToHex(value.Trim().Replace(" ",string.Empty))));
        }

        public void AddTLVInteger(ref XElement internalTLV, long tag, long value, string format)
        {
            // The decimal digits are stored as if they were hex pairs, so 1234 becomes "12 34"; a
            // format such as "D6" pads it to "00 12 34".
            internalTLV.Add(new XElement("x" + tag.ToString("X"), AddASpaceToHex(value.ToString(format))));
        }

        public void AddTLVInteger(ref XElement internalTLV, long tag, long value)
        {
            internalTLV.Add(new XElement("x" + tag.ToString("X"), AddASpaceToHex(value.ToString())));
        }

        public void AddTLVByte(ref XElement internalTLV, long tag, long value)
        {
            // Stores the number in hex: 300 becomes "12C" and then "01 2C".
            internalTLV.Add(new XElement("x" + tag.ToString("X"), AddASpaceToHex(value.ToString("X"))));
        }

        public void SetTLVString(ref XElement internalTLV, string value)
        {
             // Replaces the element's text with the character codes, as AddTLVString does.
             internalTLV.SetValue(ToHex(value));
        }

        public void SetTLVHex(ref XElement internalTLV, string value)
        {
            internalTLV.SetValue(AddASpaceToHex(value.Trim().Replace(" ", String.Empty)));
        }

        public void SetTLVInteger(ref XElement internalTLV, long value)
        {
            internalTLV.SetValue(AddASpaceToHex(value.ToString()));
        }

        public void SetTLVInteger(ref XElement internalTLV, long value, string format)
        {
            internalTLV.SetValue(AddASpaceToHex(value.ToString(format)));
        }

        public void SetTLVByte(ref XElement internalTLV, long value)
        {
            internalTLV.SetValue(AddASpaceToHex(value.ToString("X")));
        }

        /// <summary>
        /// Obtiene un elemento interno por medio de su tag
        /// </summary>
        /// <param name="internalTLV"></param>
        /// <param name="tag"></param>
        /// <returns></returns>
        public XElement GetTLVElement(XElement internalTLV, long tag)
        {
            // Searches only the direct children and returns null when none has that tag.
            return internalTLV.Element("x" + tag.ToString("X"));
        }

        /// <summary>
        /// Pos is a zero-based index among the same-tag siblings; null is returned when fewer
        /// exist.
        /// </summary>
        public XElement GetTLVElement(XElement internalTLV, long tag, Int32 Pos)
        {
            int ctdor = 0;
            IEnumerable<XElement> childList = from el in internalTLV.Elements("x" + tag.ToString("X"))
                                              select el;
            foreach (XElement el in childList)
            {
                if (ctdor == Pos)
                    return el;
                ctdor += 1;
            }
            return null;
        }

        /// <summary>
        /// Obtiene el valor de un elemento interno de un TLV
        /// </summary>
        /// <param name="internalTLV"></param>
        /// <returns></returns>
        public string GetTLVValue(XElement internalTLV)
        {
            // XElement.Value joins all descendant text, so on a container it returns the
            // children's values run together.
            return internalTLV.Value;
        }

        public string GetTLVValueAscii(XElement internalTLV)
        {
            return ToAscii(GetTLVValue(internalTLV));
        }

       
        public long GetTLVValueInteger(XElement internalTLV)
        {
            // Reverses AddTLVInteger: "12 34" gives 1234; a value holding A to F digits makes
            // Int64.Parse throw FormatException.
            return Int64.Parse(GetTLVValue(internalTLV).Replace(" ",""));
        }

        public long GetTLVValueByte(XElement internalTLV)
        {
            // Reverses AddTLVByte: "01 2C" gives 300.
            return Int64.Parse(GetTLVValue(internalTLV).Replace(" ", ""), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Obtiene la longitud de un elemento interno de un TLV
        /// </summary>
        /// <param name="internalTLV"></param>
        /// <returns></returns>
        public int GetTLVLength(XElement internalTLV)
        {
            // Byte count is half the hex digits once spaces are removed: "0A BC" gives 2.
            string sValue = internalTLV.Value.Replace(" ", "");
            return sValue.Length / 2;
        }

        /// <summary>
        /// Obtiene el nombre del elemento interno de un TLV
        /// </summary>
        /// <param name="internalTLV"></param>
        /// <returns></returns>
        public long GetTLVTag(XElement internalTLV)
        {
            // Drops the "x" prefix and reads the rest as hex: "x9F02" gives 0x9F02.
            return long.Parse(internalTLV.Name.ToString().Substring(1), System.Globalization.NumberStyles.HexNumber);
        }

        /// <summary>
        /// Elimina un clemento interno de un TLV
        /// </summary>
        /// <param name="internalTLV"></param>
        public void DeleteTLVTag(ref XElement internalTLV)
        {
            // The element leaves its parent; the caller's reference still points to the detached
            // element.
            internalTLV.Remove();
        }

        public void ReleaseTLV()
        {
            Document.RemoveNodes();
            // Every later call that uses Document will throw NullReferenceException.
            Document = null;
        }
        /// <summary>
        /// Serializa los datos guardados en el objeto
        /// </summary>
        /// <returns></returns>
        public string SerializeTLV()
        {
            string Datos = "";
            // Builds the string recursively from the root down.
            SerializeTLV(Document.Element(idParent),ref Datos);
            return Datos;
        }

        public string SerializeTLVAscii()
        {
            // Each serialized hex pair becomes one character, giving the raw byte string.
            return ToAscii(SerializeTLV());
        }

        /// <summary>
        /// Obtiene un objeto XDocument a partir del actual
        /// </summary>
        /// <returns></returns>
        public XDocument GetXMLTLV()
        {
            return Document;
        }

        public string GetXMLTLVString()
        {
            return Document.ToString();
        }

        /// <summary>
        /// Serializes all children into lv first, then encodes this element as a leaf when it has
        /// no child elements and as a container otherwise.
        /// </summary>
        private void SerializeTLV(XElement internalTLV, ref string TLV)
        {
            int ctdor = 0;
            string tag, len, value, lenL;
            string lv = "";
            int iLen;
            IEnumerable<XElement> childList = GetTLVChildren(internalTLV); 
            foreach (XElement el in childList)
            {
                SerializeTLV(el,ref lv);
                ctdor++;
            }
            if (ctdor == 0)
            {
                tag = AddASpaceToHex(GetTLVTag(internalTLV).ToString("X"));
                lenL = "";
                iLen = GetTLVLength(internalTLV);
                // Below 128 the length is a single byte; 128 to 255 gets the prefix 81 and above
                // 255 gets 82. For example, 200 bytes give "81 C8" and 300 give "82 01 2C".
                if (iLen >= 128)
                {
                    if (iLen > 255)
                        lenL = (128 + 2).ToString("X");
                    else
                        lenL = (128 + 1).ToString("X");
                    lenL += " ";
                }
                len = AddASpaceToHex(iLen.ToString("X"));
                value = GetTLVValue(internalTLV);
                // The trailing space keeps the next sibling's tag apart; a container adds none,
                // because lv already ends with one.
                TLV += tag + " " + lenL + len + " " + value + " "; 
            }
            else
            {
                tag = AddASpaceToHex(GetTLVTag(internalTLV).ToString("X"));
                lenL = "";
                // The container's length is the byte count of its serialized children, with spaces
                // ignored.
                iLen = (lv.Replace(" ", "").Length / 2);
                if (iLen >= 128)
                {
                    if (iLen > 255)
                        lenL = (128 + 2).ToString("X");
                    else
                        lenL = (128 + 1).ToString("X");
                    lenL += " ";
                }
                len = AddASpaceToHex(iLen.ToString("X"));
                value = lv;
                TLV += tag + " " + lenL + len + " " + value;
            }

        }

        private IEnumerable<XElement> GetTLVChildren(XElement internalTLV)
        {
            IEnumerable<XElement> childList = from el in internalTLV.Elements()
                                              select el;
            return childList;
        }

        public static String TLVToAscii(String input)
        {
            return ToAscii(input);
        }

        public static String ToHex(String input)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < input.Length; i++)
            {

                char c = input[i];
                // X2 sets only a minimum width, so a character code above 0xFF gives more than two
                // digits.
                sb.AppendFormat("{0:X2} ", (int)c);
            }
            return sb.ToString().Trim();
        }

        /// <summary>
        /// Splits hex digits into space-separated pairs, adding a leading zero for odd counts:
        /// "12C" becomes "01 2C", and an empty input returns an empty string.
        /// </summary>
        private static String AddASpaceToHex(String input)
        {
            int StrLength = input.Length;
            String Data = "";

            if ((StrLength % 2) != 0)
            {
                input = "0" + input;
                StrLength++;
            }

            for (int i = 0; i < StrLength; i += 2)
            {
                Data = Data + input.Substring(i, 2) + " ";
            }

            if(Data.Length > 0)
                return Data.Substring(0, Data.Length - 1);
            else
                return Data;

        }

        /// <summary>
        /// Turns each hex pair into a character; the digit count must be even after removing
        /// spaces: "41 42" gives "AB".
        /// </summary>
        private static String ToAscii(String Data)
        {
            int max;
            int cont = 0;
            Data = Data.Replace(" ", "");
            max = Data.Length;
            char[] diccionario = new char[max / 2];

            for (int i = 0; i < max; i = i + 2)
            {
                string r = Data.Substring(i, 2);
                diccionario[cont] = Convert.ToChar(Convert.ToInt32(r, 16));
                cont++;
            }
            string Response = new string(diccionario);
            return Response;
        }

        /// <summary>
        /// Reads the decimal digits of the number as hex pairs, with a lone leading digit when
        /// their count is odd: 4142 gives "AB", and 123 gives the codes 0x01 and 0x23.
        /// </summary>
        private static String intToAscii(long numero)
        {
            string valorNumero = numero.ToString();
            bool impar = false;
            int cont = 0;
            int maximo = 0;
            if ((valorNumero.Length % 2 == 0)) //es par
            {
                maximo = (valorNumero.Length) / 2;
            }

            else
            {
                impar = true;
                maximo = (valorNumero.Length + 1) / 2;
            }


            char[] diccionario = new char[maximo];

            for (int i = 0; i < maximo; i++)
            {
                if (impar)
                {
                    diccionario[i] = Convert.ToChar(Convert.ToInt32(valorNumero.Substring(cont, 1), 16));
                    cont = cont + 1;
                    impar = false;
                }
                else
                {
                    diccionario[i] = Convert.ToChar(Convert.ToInt32(valorNumero.Substring(cont, 2), 16));
                    cont = cont + 2;
                }

            }


            string respuesta = new string(diccionario);
            return respuesta;
        }

        /// <summary>
        /// Reads the decimal digits in pairs as decimal codes, with a lone leading digit when their
        /// count is odd: 6566 gives 65 and 66, so "AB".
        /// </summary>
        private static String byteToAscii(long numero)
        {
            string valorNumero = numero.ToString();
            bool impar = false;
            int cont = 0;
            int maximo = 0;
            if ((valorNumero.Length % 2 == 0)) //es par
            {
                maximo = (valorNumero.Length) / 2;
            }

            else
            {
                impar = true;
                maximo = (valorNumero.Length + 1) / 2;
            }


            char[] diccionario = new char[maximo];

            for (int i = 0; i < maximo; i++)
            {
                if (impar)
                {
                    diccionario[i] = Convert.ToChar(int.Parse(valorNumero.Substring(cont, 1)));
                    cont = cont + 1;
                    impar = false;
                }
                else
                {
                    diccionario[i] = Convert.ToChar(int.Parse(valorNumero.Substring(cont, 2)));
                    cont = cont + 2;
                }

            }


            string respuesta = new string(diccionario);
            return respuesta;
        }

        public int GetNumOfChild(XElement internalTLV)
        {
            // Counts every child node, text included, so a leaf holding a value counts one.
            IEnumerable<XNode> match = internalTLV.Nodes();
            return match.Count();
        }



    }
}
