/*
 * Declares the callback type that reports an `Error` together with the `ContentItem` it concerns.
 */
using Battlehub.RTSL.Interface;

namespace VALRARIX
{
    public delegate void ContentManagerEvent(Error error, ContentItem contentItem);
}
