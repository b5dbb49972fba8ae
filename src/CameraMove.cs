public enum CameraMove
{
    ColItem,
    ColCar
}
