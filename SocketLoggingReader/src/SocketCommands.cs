/*
 * Gives a named list type for SocketCommand objects, adding no members.
 */
using System.Collections.Generic;
using SocketDocs;

namespace SocketLoggingReader
{
  public class SocketCommands : List<SocketCommand>
  {
  }
}
