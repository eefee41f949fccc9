/*
 * Holds one CNC command with its code, a dimension value, a length and a tolerance, and raises
 * PropertyChanged from each property setter so bound listeners can refresh.
 */
using System.ComponentModel;

namespace VelroTia.ElementExtentions.StorageClasses.CNC.DataClasses
{
    public class CncCommandInfo : INotifyPropertyChanged
    {
        /// <summary>
        /// The parameterless constructor leaves the code as an empty string, every number at zero,
        /// and the command field at its type's default.
        /// </summary>
        public CncCommandInfo()
        {
        }

        /// <summary>
        /// Writes the backing fields directly, so no PropertyChanged is raised during construction;
        /// no handler could be attached yet anyway.
        /// </summary>
        public CncCommandInfo(CncCommand command, string commandCode, double dimensionFromStartEnd, double commandLength,
            double commandTolerance)
        {
            this.command = command;
            this.commandCode = commandCode;
            this.dimensionFromStartEnd = dimensionFromStartEnd;
            this.commandLength = commandLength;
            this.commandTolerance = commandTolerance;
        }

        private CncCommand command;
        /// <summary>
        /// Starts as an empty string rather than null when the parameterless constructor is used.
        /// </summary>
        private string commandCode = "";
        private double dimensionFromStartEnd;
        private double commandTolerance;
        private double commandLength;


        public CncCommand Command
        {
            get
            {
                return command;
            }
            set
            {
                // The event fires on every set, even when the new value equals the old one, so
                // listeners may receive repeated notifications.
                command = value;
                // The null-conditional call makes the notification a no-op when nobody has
                // subscribed.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Command)));
            }
        }

        public string CommandCode
        {
            get
            {
                return commandCode;
            }
            set
            {
                commandCode = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandCode)));
            }
        }

        public double DimensionFromStartEnd
        {
            get
            {
                return dimensionFromStartEnd;
            }
            set
            {
                dimensionFromStartEnd = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(DimensionFromStartEnd)));
            }
        }

        public double CommandTolerance
        {
            get
            {
                return commandTolerance;
            }
            set
            {
                commandTolerance = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandTolerance)));
            }
        }

        public double CommandLength
        {
            get
            {
                return commandLength;
            }
            set
            {
                commandLength = value;
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(CommandLength)));
            }
        }


        /// <summary>
        /// Each setter raises this with its property name taken from nameof, so renaming a property
        /// keeps the reported name in step.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
