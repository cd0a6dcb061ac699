/*
 * Exception for a lookup that finds no matching record; it carries only a message.
 */
using System;

namespace Nordetro.PROLandscape.Repositories.Exceptions {
  [Serializable]
  public class NordetroRecordNotFoundException : Exception {
    public NordetroRecordNotFoundException(string message) : base(message) { }
  }
}
