#!/usr/bin/env python3
"""STAND-IN image generator for the firmware server stand-in (server.py).

Writes the small WELTATRO-Device.ebl files under ./files/. They are not real firmware: an
ASCII header naming the folder, then bytes from a SHA-256 chain seeded with the folder name,
so every run gives the same files. The output is committed; rerun only to change the table.
"""

import hashlib
import os

ROOT = os.path.join(os.path.dirname(os.path.abspath(__file__)), "files")
EBL = "WELTATRO-Device.ebl"

# folder under files/ -> image size in bytes (1024 and 512 are whole 128-byte XModem blocks)
IMAGES = {
    "RSED_1_7/176/KU": 300,
    "RSED_1_7/176/NU": 1024,
    "RSED_1_7/181/KU": 1500,
    "RSED_1_7/181/NU": 700,
    "RSED_1_7/183/NU": 512,
    "Custom/AB12CD34": 2000,
}


def image(folder, size):
    data = ("STAND-IN IMAGE " + folder + "\n").encode("ascii")
    block = folder.encode("ascii")
    while len(data) < size:
        block = hashlib.sha256(block).digest()
        data += block
    return data[:size]


def main():
    for folder, size in sorted(IMAGES.items()):
        path = os.path.join(ROOT, *folder.split("/"), EBL)
        os.makedirs(os.path.dirname(path), exist_ok=True)
        with open(path, "wb") as f:
            f.write(image(folder, size))
        print("%s %d" % (path, size))


if __name__ == "__main__":
    main()
