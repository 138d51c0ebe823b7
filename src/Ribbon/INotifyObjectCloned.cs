/*
 * Internal contract that raises ObjectCloned with ObjectClonedEventArgs through the generic
 * EventHandler.
 */
using System;

namespace EvnoTec.ZaldeLix.Ribbon;

internal interface INotifyObjectCloned
{
    event EventHandler<ObjectClonedEventArgs> ObjectCloned;
}
