/*
 * Defines XML-serializable records of a link between two programs and the commands it carries. A
 * Socket stores the From and To program names as attributes and a Commands list of SocketCommand
 * entries. Each command holds its handler kind, allowed argument counts and documentation text,
 * plus a back-reference to its Socket that the serializer skips. The parameterless constructors
 * leave Socket.SourceFiles and SocketCommand.Socket null, so both must be set before SourceFiles
 * or SocketDescription is read.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SocketDocs {
    [Serializable]
    [XmlTypeAttribute(AnonymousType = true)]
    public class Socket {
        [XmlArray("Commands")]
        [XmlArrayItem("Command")]
        public List<SocketCommand> Commands;

        [XmlAttribute("From")]
        public string ProgramFrom { get; set; }
        [XmlAttribute("To")]
        public string ProgramTo { get; set; }

        [XmlIgnore]
        public string Description {
            get {
                // With From "A" and To "B" this yields "A -> B".
                return String.Format("{0} -> {1}", ProgramFrom, ProgramTo);
            }
        }

        public override string ToString() {
            return Description;
        }

        [XmlIgnore]
        public List<string> SourceFiles { get; protected set; }

        [XmlIgnore]
        public string XmlDocName {
            get {
                // With From "A" and To "B" this yields "A to B.xml".
                return String.Format("{0} to {1}.xml",ProgramFrom,ProgramTo);
            }
        }


        public Socket() {
        }

        public Socket(string progFrom, string progTo) {
            this.ProgramFrom = progFrom;
            this.ProgramTo = progTo;
            // Only this constructor creates SourceFiles, and the protected setter keeps outside
            // code from assigning it, so a Socket built by the default constructor keeps it null.
            this.SourceFiles = new List<string>();
            this.Commands = new List<SocketCommand>();
        }
    }
    [Serializable]
    [XmlTypeAttribute(AnonymousType = true)]
    public class SocketCommandArguments0 {

        [XmlIgnore]
        public int Count {
            get {
                // Reports the size of the wrapped Arguments list.
                return Arguments.Count;
            }
        }

        [XmlArray("Arguments")]
        [XmlArrayItem("Argument")]
        public List<string> Arguments = new List<string>();

        public SocketCommandArguments0() {
        }

        public void Add(string Argument) {
            Arguments.Add(Argument);
        }
    }

    [Serializable]
    [XmlTypeAttribute(AnonymousType = true)]
    public class SocketCommandArguments : List<string> {

        public SocketCommandArguments() {
        }

    }

    [Serializable]
    [XmlTypeAttribute(AnonymousType = true)]
    public class SocketCommand {

        [XmlAttribute("Name")]
        public string Command { get; set; }
        public bool Data { get; set; }

        public enum HandlerType { raw, simple, counts, mincount };

        public HandlerType Handler { get; set; }

        public string Function { get; set; }

        public bool ReadyRequired { get; set; }

        [XmlArray("ArgumentCounts")]
        [XmlArrayItem("ArgumentCount")]
        public List<int> ArgumentCounts { get; set; }

        [XmlIgnore]
        public string ArgumentCountsAsString {
            get {
                // Joins the counts with " or ", so [1, 3] gives "1 or 3", and an empty list gives
                // "".
                var x = "";
                foreach(int c in ArgumentCounts) {
                    if (x.Length == 0) {
                        x = $"{c}";
                    } else {
                        x += $" or {c}";
                    }
                }

                return x;
            }
        }

        public string FullComments { get; set; }

        [XmlElement("Explanation")]
        public string CommentExplanation { get; set; }

        [XmlElement("FullArguments")]
        public string CommentFullArguments { get; set; }

        [XmlArray("PossibleArguments")]
        [XmlArrayItem("Arguments")]
        public List<SocketCommandArguments> CommentArguments { get; set; }

        [XmlElement("ExtraInfo")]
        public string CommentExtra { get; set; }

        [XmlIgnore]
        public Socket Socket { get; set; }
        [XmlIgnore]
        public string SocketDescription {
            get {
                // Throws if Socket was never assigned, as after deserialization, because the
                // back-reference is not stored in the XML.
                return Socket.Description;
            }
        }

        public SocketCommand() {
            ArgumentCounts = new List<int>();
            CommentArguments = new List<SocketCommandArguments>();
        }

        public SocketCommand(Socket socket) {
            this.Socket = socket;
            this.ArgumentCounts = new List<int>();
            CommentArguments = new List<SocketCommandArguments>();
        }

    }
}
