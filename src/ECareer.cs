/// <summary>
/// Career steps: six licences, four buildings, and three each of toolbox, vulcanization, training
/// and advertisement.
/// </summary>
public enum ECareer
{
    Licence1,
    Licence2,
    Licence3,
    Licence4,
    Licence5,
    Licence6,
    Building1,
    Building2,
    Building3,
    Building4,
    Toolbox1,
    Toolbox2,
    Toolbox3,
    Vulcanization1,
    Vulcanization2,
    Vulcanization3,
    Training1,
    Training2,
    Training3,
    Advertisement1,
    Advertisement2,
    Advertisement3,
}
