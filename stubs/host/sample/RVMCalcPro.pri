4
0101
0101010
Excavation in soil
m3
45.00
0203
0203
Blinding concrete
m3
380.00
