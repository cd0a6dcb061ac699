/*
 * Gives the three origins a stream position can be moved from: the start, the current position or
 * the end.
 */
using System;

namespace Nordetro.PROLandscape.DataLayer.Services.Models.ClassModels.OS
{
  [Flags]
  public enum SEEK : uint
  {
    STREAM_SEEK_SET = 0,
    STREAM_SEEK_CUR = 1,
    STREAM_SEEK_END = 2
  }
}
