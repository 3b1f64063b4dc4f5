/*
 * Makes TypeDescriptor report a synthetic Changed event, named after each property, for any
 * NotifyPropertyChanged type. The provider wraps the default descriptor, and its GetEvents appends
 * the missing events. Every such event stores its handlers in the one _anyChanged delegate. So
 * OnPropertyChanged, after raising PropertyChanged for the named property, calls every handler
 * attached through any of them.
 */
using System.ComponentModel;
using System.Linq;

namespace Pribemex.PowerBuilder.WinFormTools.Common.MVVM
{
    /// <summary>
    /// Base of the view models. Besides PropertyChanged it shows a "&lt;Prop&gt;Changed" event for
    /// every property to TypeDescriptor, raised on any change, since the Mono WinForms Binding
    /// listens only to those; every binding is refreshed as on .NET Framework.
    /// </summary>
    [TypeDescriptionProvider(typeof(ChangedEventProvider))]
    public class NotifyPropertyChanged : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private EventHandler _anyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
            // Example: with Name and Age bound, setting Name also invokes the handlers hooked
            // through AgeChanged, so both bindings re-read.
            _anyChanged?.Invoke(this, EventArgs.Empty);
        }

        private class ChangedEventProvider : TypeDescriptionProvider
        {
            /// <summary>
            /// Wrapping the provider for object keeps the normal reflection-based properties and
            /// events as the base.
            /// </summary>
            public ChangedEventProvider() : base(TypeDescriptor.GetProvider(typeof(object))) { }

            public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
            {
                return new ChangedEventDescriptor(base.GetTypeDescriptor(objectType, instance), objectType);
            }
        }

        private class ChangedEventDescriptor : CustomTypeDescriptor
        {
            private readonly Type _type;

            public ChangedEventDescriptor(ICustomTypeDescriptor parent, Type type) : base(parent)
            {
                _type = type;
            }

            public override EventDescriptorCollection GetEvents() => GetEvents(null);

            public override EventDescriptorCollection GetEvents(Attribute[] attributes)
            {
                var events = base.GetEvents(attributes).Cast<EventDescriptor>().ToList();
                foreach (PropertyDescriptor property in GetProperties())
                {
                    // A property that already has a real event of that name keeps it, so no
                    // duplicate is added.
                    if (!events.Any(e => e.Name == property.Name + "Changed"))
                    {
                        events.Add(new ChangedEvent(_type, property.Name + "Changed"));
                    }
                }
                return new EventDescriptorCollection(events.ToArray());
            }
        }

        private class ChangedEvent : EventDescriptor
        {
            private readonly Type _type;

            public ChangedEvent(Type type, string name) : base(name, null)
            {
                _type = type;
            }

            public override Type ComponentType => _type;
            /// <summary>
            /// Handlers must be plain EventHandler, the type the cast in AddEventHandler expects.
            /// </summary>
            public override Type EventType => typeof(EventHandler);
            public override bool IsMulticast => true;

            /// <summary>
            /// All synthetic events share this one delegate, so the event's name no longer matters
            /// once a handler is attached.
            /// </summary>
            public override void AddEventHandler(object component, Delegate value)
            {
                ((NotifyPropertyChanged)component)._anyChanged += (EventHandler)value;
            }

            public override void RemoveEventHandler(object component, Delegate value)
            {
                ((NotifyPropertyChanged)component)._anyChanged -= (EventHandler)value;
            }
        }
    }
}
