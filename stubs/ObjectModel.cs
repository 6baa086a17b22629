// Stands in for the host's object model: a scenario that keeps the satellites made in it, and a
// satellite that records every value the plug-in gives it. No orbit is computed.
namespace Host
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using AGI.STKObjects;
    using AGI.STKUtil;

    public class Scenario : IAgStkObjectRoot, IAgStkObject, IAgStkObjectCollection
    {
        public readonly List<Satellite> Satellites = new List<Satellite>();

        public IAgStkObject CurrentScenario => this;
        public IAgStkObjectCollection Children => this;

        /// <summary>
        /// This stub ignores EClassType: every call makes a Satellite, and a name already in use is
        /// accepted. The host application creates the requested class and refuses a duplicate name.
        /// </summary>
        public IAgStkObject New(AgESTKObjectType EClassType, string InstName)
        {
            var satellite = new Satellite(InstName);
            Satellites.Add(satellite);
            return satellite;
        }
    }

    public class Satellite : IAgStkObject, IAgSatellite, IAgVePropagatorHPOP, IAgVeInitialState, IAgOrbitState, IAgVeHPOPForceModel,
        IAgVeHPOPForceModelMoreOptions, IAgVeStatic, IAgSaVO, IAgVeVOSystemsCollection
    {
        private readonly VOSystem[] systems = { new VOSystem(), new VOSystem() };
        private object startTime, epoch;

        public Satellite(string name) => Name = name;

        public string Name { get; private set; }
        public AgEVePropagatorType PropagatorType { get; private set; }
        public AgECoordinateSystem CoordinateSystem { get; private set; }
        public double[] State { get; private set; }
        public bool Propagated { get; private set; }
        public double Step { get; set; }
        public double SatelliteMass { get; set; }

        public object StartTime
        {
            get { return startTime; }
            set { startTime = Date(value); }
        }

        public object Epoch
        {
            get { return epoch; }
            set { epoch = Date(value); }
        }

        /// <summary>
        /// In this stub Children is null, whereas a host object returns a collection, which may be
        /// empty.
        /// </summary>
        public IAgStkObjectCollection Children => null;
        public IAgVePropagator Propagator => this;
        public IAgVeInitialState InitialState => this;
        public IAgOrbitState Representation => this;
        public IAgVeHPOPForceModel ForceModel => this;
        public IAgVeHPOPForceModelMoreOptions MoreOptions => this;
        public IAgVeStatic Static => this;
        public IAgSaVO VO => this;
        public IAgVeVOSystemsCollection OrbitSystems => this;
        public IAgVeVOSystemsSpecialElement InertialByWindow => systems[0];
        public IAgVeVOSystemsSpecialElement FixedByWindow => systems[1];
        public IAgVeVOSystemsElement this[int Index] => systems[Index];

        public IEnumerator GetEnumerator() => systems.GetEnumerator();

        public void SetPropagatorType(AgEVePropagatorType EPropagator) => PropagatorType = EPropagator;

        public void AssignMixedSpherical(AgECoordinateSystem ECoordinateSystem, double Latitude, double Longitude, double Altitude, double HorFlightPathAngle, double FlightPathAzimuth, double Velocity)
        {
            CoordinateSystem = ECoordinateSystem;
            State = new[] { Latitude, Longitude, Altitude, HorFlightPathAngle, FlightPathAzimuth, Velocity };
        }

        public void Propagate()
        {
            Propagated = true;
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture,
                "{0}: start {1}, step {2}, epoch {3}, {4}, lat {5}, lon {6}, alt {7}, fpa {8}, azimuth {9}, velocity {10}, mass {11}, inertial {12}, fixed {13}",
                Name, StartTime, Step, Epoch, CoordinateSystem, State[0], State[1], State[2], State[3], State[4], State[5],
                SatelliteMass, systems[0].IsVisible, systems[1].IsVisible));
        }

        private static object Date(object value)
        {
            DateTime date;
            if (!DateTime.TryParse(value as string, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
            {
                throw new ArgumentException("Not a valid date: " + value);
            }
            return value;
        }
    }

    public class VOSystem : IAgVeVOSystemsSpecialElement, IAgVeVOSystemsElement
    {
        public bool IsVisible { get; set; }
    }
}
