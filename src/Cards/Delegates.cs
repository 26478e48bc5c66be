using System;
using Cards;

namespace Cards {
    /// <summary>
    /// Each Add delegate passes a new card of one type back to the main form when another form
    /// creates it.
    /// </summary>
    public delegate void AddCharacterDelegate(Character new_character);
    public delegate void AddEventDelegate(Event new_event);
    public delegate void AddGearDelegate(Gear new_gear);
    public delegate void AddAdversaryDelegate(Adversary new_adversary);
    public delegate void AddObstacleDelegate(Obstacle new_obstacle);
    public delegate void AddMissionDelegate(Mission new_mission);
    public delegate void FormCloseDelegate(); // Delegate for form to fire when its closing so the main form can perform its actions.
}
